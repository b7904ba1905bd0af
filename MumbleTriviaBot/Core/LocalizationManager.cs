/*
 * Keeps the set of UI language tables and the one in use. Each table is a LocalizationFile
 * serialized as XML. LoadLocalLanguages reads every file in the Languages folder under the startup
 * path into LocalizationLibrary. Storage.ApplySettings then picks CurrentLanguage from that list
 * by lngName, or falls back to SetDefaultInitLanguage. The Serbian table exists only as code in
 * GetSerbianLanguage; SerializeAndOverwriteBuiltInLanguages writes it and the default table into
 * the Languages folder, so they load like any other file. SerializeCurrentLangFile exports the
 * active table to a sample file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using MumbleTriviaBot.Data.Files;
using System.Diagnostics;
using System.Windows.Forms;

namespace MumbleTriviaBot.Core
{
    /// <summary>
    /// Storage.LoadLocalStorage creates one instance and exposes it as Storage.Localization. All
    /// state is in the two public fields, which are shared by everything that reaches that
    /// instance.
    /// </summary>
    public class LocalizationManager
    {
        /// <summary>
        /// Null until assigned. Storage.ApplySettings sets it either to a table from
        /// LocalizationLibrary or to the default table, and other code reads display strings
        /// directly from it.
        /// </summary>
        public LocalizationFile CurrentLanguage = null;
        /// <summary>
        /// LoadLocalLanguages fills this in directory order. Each call appends, so loading twice
        /// gives duplicate entries, and Find by lngName then returns the first match.
        /// </summary>
        public List<LocalizationFile> LocalizationLibrary = new List<LocalizationFile>();

        /// <summary>
        /// A file that cannot be opened or is not a valid LocalizationFile document is skipped
        /// without any message. The remaining files are still read.
        /// </summary>
        public void LoadLocalLanguages()
        {
            // The folder is created before GetFiles runs, so GetFiles cannot throw for a missing
            // directory on first run; the listing is just empty.
            if (!Directory.Exists(Application.StartupPath + "/Languages/")) { Directory.CreateDirectory(Application.StartupPath + "/Languages/"); }
            // GetFiles returns every file whatever its extension. A non-XML file placed here is
            // also tried, and the catch below then drops it.
            string[] files = Directory.GetFiles(Application.StartupPath + "/Languages/");
            foreach (string filename in files)
            {
                // Skips a file that has been removed between the listing and the read.
                if (File.Exists(filename))
                {
                    // A serializer is built for each file. For the same type, XmlSerializer reuses
                    // its generated serialization assembly, so later constructions cost little.
                    XmlSerializer xs = new XmlSerializer(typeof(LocalizationFile));
                    try
                    {

                        // FileMode.Open throws if the file cannot be opened. The empty catch
                        // absorbs that, and the loop moves on to the next file.
                        using (FileStream fs = new FileStream(filename, FileMode.Open))
                        {
                            // Deserialize throws InvalidOperationException on malformed XML or on
                            // a different root element. The Add below then does not run, so a
                            // partly read table never enters the library.
                            LocalizationFile data = ((LocalizationFile)xs.Deserialize(fs));
                            LocalizationLibrary.Add(data);                            
                            fs.Close();                           
                        }
                    }
                    catch (Exception) { }
                }
            }
        }

        /// <summary>
        /// Fallback when the configured language name matches no loaded table. The parameterless
        /// LocalizationFile is the same table that SerializeAndOverwriteBuiltInLanguages saves as
        /// English.xml.
        /// </summary>
        public void SetDefaultInitLanguage()
        {
            CurrentLanguage = new LocalizationFile();                              
        }

        /// <summary>
        /// Builds a new table on each call. Any property not set in the initializer keeps the value
        /// the LocalizationFile constructor gives it, so a key missing from this list shows the
        /// default table's text.
        /// </summary>
        public LocalizationFile GetSerbianLanguage()
        {
            // The lngName set here is the value Storage.ApplySettings compares with
            // Config.AppLanguage. Changing it means saved settings naming the old value no longer
            // match this table.
            return new LocalizationFile()
            {
                lngName = "Srpski",
                frmMain_FileMenu = "Fajl",
                frmMain_FileMenu_CreateNew = "Napravi",
                frmMain_FileMenu_SaveOutput = "Sačuvaj Izlaz",
                frmMain_FileMenu_Exit = "Izlaz",
                frmMain_cfgMenu = "Konfiguracija",
                frmMain_cfgMenu_Settings = "Podešavanja",
                frmMain_cfgMenu_Language = "Jezik",
                frmMain_cfgMenu_ServerScores = "Serveri i Skorovi",
                frmMain_AboutMenu = "O Programu",
                frmMain_AboutMenu_CheckForUpdates = "Ažuriranje",
                frmMain_AboutMenu_Help = "Pomoć",
                frmMain_AboutMenu_About = "O Programu",
                frmMain_lblServers = "Serveri :",
                frmMain_lblAvailableTrivia = "Dostupne Trivia Baze :",
                frmMain_lblChannelOutput = "Izlaz Kanala :",
                frmMain_lblCommand = "Komanda :",
                frmMainLblConnectedTo = "Povezan na :",
                frmMain_btnConnect = "Poveži",
                frmMain_btnAddServer = "Dodaj",
                frmMain_btnAddTrivia = "Dodaj",
                frmMain_btnRemoveTrivia = "Obriši",
                frmMain_EditTrivia = "Izmeni",
                frmMain_btnSendCMD = "Pošalji",
                frmSettings_Title = "Podešavanja",
                frmSettings_tabGeneral = "Opšte",
                frmSettings_tabBot = "Bot",
                frmSettings_tabTrivias = "Trivija",
                frmSettings_tabGeneral_StartWithWin = "Pokreni sa Windowsom",
                frmSettings_tabGeneral_CheckForUpdates = "Proveri Ažuriranja pri Pokretanju",
                frmSettings_tabGeneral_SaveOutput = "Automatski Sačuvaj Izlaz Kanala",
                frmSettings_tabGeneral_linkLogs = "Logovi",
                frmSettings_tabGeneral_MinimizeToTray = "Smanji u Traku Poslova",
                frmSettings_tabBot_KeepScoresPerServer = "Čuvaj skorove po Serveru",
                frmSettings_tabBot_UseBRTags = "Koristi <br /> tagove umesto novih linija [Zahteva HTML Podršku]",
                frmSettings_tabBot_groupPrintingDelays = "Odlaganje slanja poruka",
                frmSettings_tabBot_DelayBetweenAnswers = "Odlaganje Odgovora",
                frmSettings_tabBot_DelayBetweenQuestions = "Odlaganje Pitanja",
                frmSettings_tabBot_DelayBeforeParsingAnswer = "Pauza pre prihvatanja odgovora",
                frmSettings_tabBot_BotComment = "Komentar Bota :",
                frmSetttings_tabTrivias_CountdownForProximityAnswers = "Odbrojavanje za Proximity pitanja",
                frmSettings_tabTrivias_WaitUntilAnswerIsCorrect = "Sačekaj tačan odgovor pre postavljanja novog pitanja",
                frmSettings_tabTrivias_ShuffleQuestions = "Izmešaj Redosled Pitanja",
                frmSettings_tabTrivias_ShowCorrectAnswer = "Prikaži tačan odgovor",
                frmSettings_btnCancel = "Otkaži",
                frmSettings_btnApply = "Primeni",
                frmAddNewServer_frmName = "Dodaj Novi Server",
                frmAddNewServer_lblAddress = "Adresa:",
                frmAddNewServer_lblPort = "Port:",
                frmAddNewServer_lblPassword = "Lozinka:",
                frmAddNewServer_lblBotUsername = "Naziv Bota:",
                frmAddNewServer_lblLabel = "Naziv Servera :",
                frmAddNewServer_btnAdd = "Dodaj",
                frmAddNewAnswer_frmName = "Dodaj Novi Odgovor",
                frmAddNewAnswer_lblAnswer = "Odgovor :",
                frmAddNewAnswer_lblCorrect = "Tačan :",
                frmAddNewAnswer_rbYes = "Da",
                frmAddNewAnswer_rbNo = "Ne",
                frmAddNewAnswer_btnAdd = "Dodaj",
                frmAddNewAnswer_frmNameEditMode = "Izmeni Odgovor",
                frmAddNewAnswer_btnEdit = "Sačuvaj",
                frmAddNewQuestion_frmName = "Dodaj Novo Pitanje",
                frmAddNewQuestion_frmNameEditMode = "Izmeni Pitanje",
                frmAddNewQuestion_lblQuestion = "Pitanje :",
                frmAddNewQuestion_lblHints = "Pomoć :",
                frmAddNewQuestion_lblType = "Tip",
                frmAddNewQuestion_btnAdd = "Dodaj",
                frmAddNewQuestion_btnEdit = "Sačuvaj",
                frmAddNewTrivia_frmName = "Izmeni Trivia Biblioteku",
                frmAddNewTrivia_lblQuestionsDB = "Baza Pitanja",
                frmAddNewTrivia_lblAnswers = "Odgovori",
                frmAddNewTrivia_lblFind = "Traži :",
                frmAddNewTrivia_lblTriviaName = "Naziv Trivije :",
                frmAddNewTrivia_lblTriviaDescription = "Opis :",
                frmAddNewTrivia_btnAddQuestion = "Dodaj",
                frmAddNewTrivia_btnEditQuestion = "Izmeni",
                frmAddNewTrivia_btnRemoveQuestion = "Obriši",
                frmAddNewTrivia_btnAddAnswer = "Dodaj",
                frmAddNewTrivia_btnEditAnswer = "Izmeni",
                frmAddNewTrivia_btnRemoveAnswer = "Obriši",
                frmAddNewTrivia_btnAddTrivia = "Dodaj",
                frmAddNewTrivia_btnAddTriviaPreloaded = "Sačuvaj",
                frmAddNewTrivia_btnCancelAddingTrivia = "Otkaži",
                frmAddNewTrivia_btnExportToFile = "Izvezi u Fajl",
                frmAddNewTrivia_btnImportFromFile = "Uvezi iz Fajla",
                frmAddNewTrivia_btnImportFromOTDB = "Uvezi iz Open Trivia DB",
                frmAbout_lblReleased = "Objavljeno :",
                frmAbout_lblDeveloper = "Developer :",
                frmAbout_lblCredits = "Zasluge :",
                frmAbout_lblWebsite = "Vebsajt :",
                frmAbout_lblSupport = "Podrška :",
                frmAbout_btnClose = "Zatvori",
                frmAbout_BasedOnMumbleSharp = "Bazira se na Mumble Sharp Open Source Projektu",
                frmAbout_EmpoweredByOTDB = "Empowered by Open Trivia Database",
                frmAbout_AppIcon = "Ikonicu Aplikacije Pruža Freepik sa FlatIcon.com",
                frmMain_msg_NoServerIsSelected = "Nijedan Server nije Izabran. Izaberite Server.",
                frmMain_msg_RemoveTriviaConfirmation_1 = "Da li zaista želite da obrišete ",
                frmMain_msg_RemoveTriviaCOnfirmation_2 = "Obriši ovaj unos ?",
                frmMain_msg_IssueWhileConnecting = "Došlo je do problema prilikom povezivanja na ovaj Server :",
                msg_ErrorTitleWhoops = "Ups",
                msg_ErrorTitleError = "Greška",
                output_msg_ConnectedTo = "Povezan na ",
                frmAddNewServer_msg_FillRequiredFields = "Molimo popunite potrebna polja označena *",
                frmAddNewAnswer_EditModeTitle = "Izmeni Odgovor",
                frmAddNewAnswer_btnSave = "Sačuvaj",
                frmAddNewTriviaLibrary_msg_ConfirmCancelation1 = "Da li zaista želite da otkažete ?",
                frmAddNewTriviaLibrary_msg_ConfirmCancelation2 = "Zatvori prozor ?",
                frmOTDBImporter_msg_ImportedSuccesfuly = "Uspešno Uveženo",
                frmOTDBImporter_msg_LibraryNowHas1 = "Biblioteka sada ima ",
                frmOTDBImporter_msg_LibraryNowHas2 = " pitanja",
                frmMain_msg_HelpFileMissing = "Neodstaje pomoćni fajl. Otvaramo Online Verziju Pomoći",
                frmServerEditor_lblServers = "Serveri :",
                frmServerEditr_lblScores = "Skorovi :",
                frmServerEditor_btnAddNewServer = "Dodaj",
                frmServerEditor_btnEditServer = "Izmeni",
                frmServerEditor_btnRemoveServer = "Obriši",
                frmServerEditor_btnOK = "OK",
                frmServerEditor_btnAddNewScore = "Dodaj",
                frmServerEdtior_btnEditScore = "Izmeni",
                frmServerEditor_btnRemoveScore = "Obriši",
                frmServerEditor_frmName = "Serveri i Skorovi",
                frmAddNewScore_Name = "Dodaj Novi Skor",
                frmAddNewScore_EditName = "Izmeni Skor",
                frmAddNewScore_lblUserName = "Korisnik :",
                frmAddNewScore_lblScore = "Skor :",
                frmAddNewScore_btnAdd = "Dodaj",
                frmAddNewScore_btnAdd_Edit = "Sačuvaj",
                frmOTDBImporter_lblStatus = "Status",
                frmOTDBImporter_StatusOnline = "Online",
                frmOTDBImporter_StatusOffline = "Offline",
                frmOTDBImporter_lblTotalQuestions = "Ukupno Pitanja :",
                frmOTDBImporter_lblNumOfQuestions = "Pitanja :",
                frmOTDBImporter_lblCategory = "Kategorija :",
                frmOTDBImporter_lblDifficulty = "Težina :",
                frmOTDBImporter_chkImportMultiple = "Uvezi Više Puta",
                frmOTDBImporter_btnImport = "Uvezi",
                frmOTDBImporter_lblOpenTriviaDB = "\r\nOpen Trivia Database je besplatni servis koji pruža Trivija Baze preko APIja. \r\nMožete da uvezete Trivije sa ovog servisa putem ovog Prozora.",
                frmUpdate_lblThereIsAnUpdate = "Postoji nova verzija Muble Trivia Bota!",
                frmUpdate_lblDate = "Datum",
                frmUpdate_lblVer = "Verzija",
                frmUpdate_lblReleaseNotes = "Novosti :",
                frmUpdate_btnOpenWebsite = "Otvori Vebsajt",
                frmUpdate_btnClose = "Zatvori",
                frmUpdate_frmName = "Ažuriraj",
                frmMain_cfgMenu_Language_Generate = "Generiši Fajl za Prevod",

                frmMain_FileMenu_Server = "Server",
                frmMain_FileMenu_Trivia = "Trivija",
                frmMain_AboutMenu_OfflineHelp = "Lokalna Pomoć",
                frmMain_AboutMenu_OnlineHelp = "Pomoć na Mreži",
                msg_Update_YoureUpToDate = "Već imate najnoviju verziju!",

                frmTriviaLibExport_Filter = "Serijalizovani XML Fajl",
                frmTriviaLibExport_Title = "Izvezi Trivia Biblioteku",
                frmTriviaLibImport_Filter = "Serijalizovani XML (Mumble Trivia Bot) Fajl",
                frmTriviaLibImport_Title = "Otvori Serijalizovanu Biblioteku"
            }; 
        }
        
        /// <summary>
        /// Writes CurrentLanguage as XML, then opens the startup folder. CurrentLanguage should be
        /// assigned before this is called.
        /// </summary>
        public void SerializeCurrentLangFile(bool Replace = false)
        {
            // The sample is written beside the executable, not into Languages. LoadLocalLanguages
            // therefore does not pick it up unless it is moved there.
            string saveFileAs = Application.StartupPath + "/sampleLocalization.xml";
            XmlSerializer xs = new XmlSerializer(typeof(LocalizationFile));
            // FileMode.Create truncates any earlier sample. The StreamWriter is disposed before
            // the stream, which flushes the XML to disk before the folder is opened.
            using (FileStream fs = new FileStream(saveFileAs, FileMode.Create))
            using (TextWriter wr = new StreamWriter(fs))
            {
                xs.Serialize(wr, CurrentLanguage);
            }
            // Passing a directory path to Process.Start lets the Windows shell open it in a file
            // browser window.
            Process.Start(Application.StartupPath);
        }

        /// <summary>
        /// Regenerates English.xml and Srpski.xml from the tables defined in code, overwriting any
        /// edited copies on disk. The new files are not added to LocalizationLibrary;
        /// LoadLocalLanguages has to run again before they can be selected.
        /// </summary>
        public void SerializeAndOverwriteBuiltInLanguages()
        {
            // The English table is whatever the parameterless constructor fills in.
            LocalizationFile engLang = new LocalizationFile();
            LocalizationFile srpLang = GetSerbianLanguage();

            // This method may run without LoadLocalLanguages having created the folder, so it
            // checks here. Without the folder, FileStream would throw DirectoryNotFoundException.
            if (!Directory.Exists(Application.StartupPath + "/Languages/"))
            {
                Directory.CreateDirectory(Application.StartupPath + "/Languages/"); 
            }

            // ApplySettings does not match on these file names. It compares the lngName inside
            // each file, so the names only need to be distinct.
            string engFileName = Application.StartupPath + "/Languages/English.xml";
            string srpFileName = Application.StartupPath + "/Languages/Srpski.xml";
           
            // One serializer serves both writes, because both objects are LocalizationFile.
            XmlSerializer xs = new XmlSerializer(typeof(LocalizationFile));

            // Each file is closed before the next one is opened. If writing the English file
            // throws, the method exits before Srpski.xml is touched.
            using (FileStream fs = new FileStream(engFileName, FileMode.Create))
            using (TextWriter wr = new StreamWriter(fs))
            {
                xs.Serialize(wr, engLang);
            }

            using (FileStream fs = new FileStream(srpFileName, FileMode.Create))
            using (TextWriter wr = new StreamWriter(fs))
            {
                xs.Serialize(wr, srpLang);
            }

            // Opens the startup folder, one level above the Languages folder the files were
            // written to.
            Process.Start(Application.StartupPath);            
        }
    }
}
