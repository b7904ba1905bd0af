/*
 * Holds the text for each form, menu, message box and output line as public string fields, each
 * with its English default. XmlSerializer writes public fields, so the XML made by
 * SerializeSampleFile lists every field under its exact name with its default value. The file can
 * then serve as a template for another language. Regions group the fields by form and by kind of
 * message.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace MumbleTriviaBot.Data.Files
{
    public class LocalizationFile
    {
        /// <summary>
        /// Has no initializer, so a fresh instance serializes it as 0.
        /// </summary>
        public int verID;

        /// <summary>
        /// Writes a fresh instance, not this one, so the sample always holds the defaults whatever
        /// this object contains. The file is sampleLocalization.xml in the startup folder, and an
        /// existing file is overwritten. Afterwards the folder is opened in the shell so the file
        /// can be found.
        /// </summary>
        public void SerializeSampleFile()
        {
            LocalizationFile newInstance = new LocalizationFile();

            string path = Application.StartupPath + "/sampleLocalization.xml";
            // XmlSerializer needs a public parameterless constructor; the class has only the
            // implicit one.
            XmlSerializer serializer = new XmlSerializer(typeof(LocalizationFile));

            // The writer is disposed before the stream, so the XML is flushed and the file is
            // closed before the folder opens.
            using (FileStream stream = new FileStream(path, FileMode.Create))
            using (TextWriter writer = new StreamWriter(stream))
            {
                serializer.Serialize(writer, newInstance);
            }

            System.Diagnostics.Process.Start(Application.StartupPath);
        }

        #region frmMainForm Translation Text

        /// <summary>
        /// Display name of the language these strings belong to; the default matches the "English"
        /// default of SettingsData.AppLanguage.
        /// </summary>
        public string lngName = "English";

        /// <summary>
        /// 
        ///                               Main Form
        /// 
        /// </summary>

        public string frmMain_FileMenu = "File";
        public string frmMain_FileMenu_CreateNew = "Create New";
        public string frmMain_FileMenu_SaveOutput = "Save Output";
        public string frmMain_FileMenu_Exit = "Exit";
        public string frmMain_FileMenu_Server = "Server";
        public string frmMain_FileMenu_Trivia = "Trivia";
        public string frmMain_cfgMenu = "Configuration";
        public string frmMain_cfgMenu_Settings = "Settings";
        public string frmMain_cfgMenu_Language = "Language";
        public string frmMain_cfgMenu_Language_Generate = "Generate Language Sample";
        /// <summary>
        /// In WinForms menu text a single &amp; marks an access key, so &amp;&amp; is needed to
        /// show one literal ampersand.
        /// </summary>
        public string frmMain_cfgMenu_ServerScores = "Servers && Scores";
        public string frmMain_AboutMenu = "About";
        public string frmMain_AboutMenu_CheckForUpdates = "Check for Updates";
        public string frmMain_AboutMenu_Help = "Help";
        public string frmMain_AboutMenu_About = "About";
        public string frmMain_AboutMenu_OfflineHelp = "Offline Help";
        public string frmMain_AboutMenu_OnlineHelp = "Online Help";
        public string frmMain_lblServers = "Servers :";
        public string frmMain_lblAvailableTrivia = "Available Trivia Libraries :";
        public string frmMain_lblChannelOutput = "Channel Output :";
        public string frmMain_lblCommand = "Command :";

        public string frmMainLblConnectedTo = "Connected to :";
        public string frmMain_btnConnect = "Connect";
        public string frmMain_btnAddServer = "Add";
        public string frmMain_btnAddTrivia = "Add";
        public string frmMain_btnRemoveTrivia = "Remove";
        public string frmMain_EditTrivia = "Edit";
        public string frmMain_btnSendCMD = "Send";


        /// <summary>
        /// 
        ///                               Settings Form
        /// 
        /// </summary>

        public string frmSettings_Title = "Settings";
        public string frmSettings_tabGeneral = "General";
        public string frmSettings_tabBot = "Bot";
        public string frmSettings_tabTrivias = "Trivias";
        public string frmSettings_tabGeneral_StartWithWin = "Start with Windows";
        public string frmSettings_tabGeneral_CheckForUpdates = "Check for Updates on Startup";
        public string frmSettings_tabGeneral_SaveOutput = "Save Output Log Automatically";
        public string frmSettings_tabGeneral_linkLogs = "Logs";
        public string frmSettings_tabGeneral_MinimizeToTray = "Minimize to Tray";
        public string frmSettings_tabBot_KeepScoresPerServer = "Keep scores per server";
        /// <summary>
        /// The &lt;br /&gt; here is literal label text, unlike chat output, where Print converts
        /// the tag.
        /// </summary>
        public string frmSettings_tabBot_UseBRTags = "Use <br /> tags instead of new line [Requires HTML support]";
        public string frmSettings_tabBot_groupPrintingDelays = "Printing Delays";
        public string frmSettings_tabBot_DelayBetweenAnswers = "Delay Between Answers";
        public string frmSettings_tabBot_DelayBetweenQuestions = "Delay Between Questions";
        public string frmSettings_tabBot_DelayBeforeParsingAnswer = "Delay before parsing new Answer";
        public string frmSettings_tabBot_BotComment = "Bot Comment :";
        /// <summary>
        /// The field is spelled with three t's, and that spelling is its element name in the XML,
        /// so a translated file has to use it as written.
        /// </summary>
        public string frmSetttings_tabTrivias_CountdownForProximityAnswers = "Countdown For Proximity Answers";
        public string frmSettings_tabTrivias_WaitUntilAnswerIsCorrect = "Wait until answer is correct before moving to next question";
        /// <summary>
        /// The name says Questions but the text reads "Shuffle Answers"; the field name becomes the
        /// XML key, while the text is what is displayed.
        /// </summary>
        public string frmSettings_tabTrivias_ShuffleQuestions = "Shuffle Answers";
        public string frmSettings_tabTrivias_ShowCorrectAnswer = "Show Correct Answer";
        public string frmSettings_btnCancel = "Cancel";
        public string frmSettings_btnApply = "Apply";


        /// <summary>
        /// 
        ///                               Add New Server Form
        /// 
        /// </summary>

        public string frmAddNewServer_frmName = "Add New Server";
        public string frmAddNewServer_lblAddress = "Address:";
        public string frmAddNewServer_lblPort = "Port:";
        public string frmAddNewServer_lblPassword = "Password:";
        public string frmAddNewServer_lblBotUsername = "Bot Username:";
        public string frmAddNewServer_lblLabel = "Label :";
        public string frmAddNewServer_btnAdd = "Add";


        /// <summary>
        /// 
        ///                               Add New Answer Form
        /// 
        /// </summary>

        public string frmAddNewAnswer_frmName = "Add New Answer";
        public string frmAddNewAnswer_lblAnswer = "Answer:";
        public string frmAddNewAnswer_lblCorrect = "Correct :";
        public string frmAddNewAnswer_rbYes = "Yes";
        public string frmAddNewAnswer_rbNo = "No";
        public string frmAddNewAnswer_btnAdd = "Add";

        /// <summary>
        /// Edit-mode variants reuse the same form with a different title and button caption.
        /// </summary>
        public string frmAddNewAnswer_frmNameEditMode = "Edit Answer";
        public string frmAddNewAnswer_btnEdit = "Save";


        /// <summary>
        /// 
        ///                               Add New Question Form
        /// 
        /// </summary>
        
        public string frmAddNewQuestion_frmName = "Add New Question";
        public string frmAddNewQuestion_frmNameEditMode = "Edit Question";
        public string frmAddNewQuestion_lblQuestion = "Question :";
        public string frmAddNewQuestion_lblHints = "Hints :";
        public string frmAddNewQuestion_lblType = "Type";
        public string frmAddNewQuestion_btnAdd = "Add";
        /// <summary>
        /// Both the Add and Edit captions are kept so one form can switch between them.
        /// </summary>
        public string frmAddNewQuestion_btnEdit = "Save";


        /// <summary>
        /// 
        ///                               Add New Trivia Form
        /// 
        /// </summary>

        public string frmAddNewTrivia_frmName = "Modify Trivia Library";
        public string frmAddNewTrivia_lblQuestionsDB = "Questions Database";
        public string frmAddNewTrivia_lblAnswers = "Answers";
        public string frmAddNewTrivia_lblFind = "Find :";
        public string frmAddNewTrivia_lblTriviaName = "Trivia Name :";
        public string frmAddNewTrivia_lblTriviaDescription = "Description :";
        public string frmAddNewTrivia_btnAddQuestion = "Add";
        public string frmAddNewTrivia_btnEditQuestion = "Edit";
        public string frmAddNewTrivia_btnRemoveQuestion = "Remove";
        public string frmAddNewTrivia_btnAddAnswer = "Add";
        public string frmAddNewTrivia_btnEditAnswer = "Edit";
        public string frmAddNewTrivia_btnRemoveAnswer = "Remove";
        public string frmAddNewTrivia_btnAddTrivia = "Add";
        public string frmAddNewTrivia_btnAddTriviaPreloaded = "Save";
        public string frmAddNewTrivia_btnCancelAddingTrivia = "Cancel";
        public string frmAddNewTrivia_btnExportToFile = "Export to File";
        public string frmAddNewTrivia_btnImportFromFile = "Import from File";
        /// <summary>
        /// Caption for the importer whose responses the Open_Trivia_DB classes model.
        /// </summary>
        public string frmAddNewTrivia_btnImportFromOTDB = "Import from Open Trivia DB";

        /// <summary>
        /// 
        ///                               About Form
        /// 
        /// </summary>

        public string frmAbout_lblReleased = "Released :";
        public string frmAbout_lblDeveloper = "Developer :";
        public string frmAbout_lblCredits = "Credits :";
        public string frmAbout_lblWebsite = "Website :";
        public string frmAbout_lblSupport = "Support :";
        public string frmAbout_btnClose = "Close";
        public string frmAbout_BasedOnMumbleSharp = "Based on Mumble Sharp Open Source Project";
        public string frmAbout_EmpoweredByOTDB = "Empowered by Open Trivia Database";
        public string frmAbout_AppIcon = "App Icon Provided by Freepik on FlatIcon.com";

        #endregion

        #region MessageBoxes

        public string frmMain_msg_NoServerIsSelected = "No server is selected. Please select a server.";

        /// <summary>
        /// Ends with a space so that further text can follow directly.
        /// </summary>
        public string frmMain_msg_RemoveTriviaConfirmation_1 = "Do you really want to remove ";
        /// <summary>
        /// The capital O in COnfirmation is part of the XML element name and has to be matched
        /// exactly.
        /// </summary>
        public string frmMain_msg_RemoveTriviaCOnfirmation_2 = "Remove this entry?";

        /// <summary>
        /// Ends with a colon so that the connection error details can follow it.
        /// </summary>
        public string frmMain_msg_IssueWhileConnecting = "There was an issue while connecting to this server:";

        #endregion

        #region MessageBox Titles

        /// <summary>
        /// These are caption strings for message box titles, separate from the message bodies.
        /// </summary>
        public string msg_ErrorTitleWhoops = "Whoops";
        public string msg_ErrorTitleError = "Error";

        #endregion

        #region Output Strings

        /// <summary>
        /// The trailing space leaves room for the server name that is appended after it.
        /// </summary>
        public string output_msg_ConnectedTo = "Connected to ";
        public string msg_Update_YoureUpToDate = "You're up to date!";

        #endregion

        #region msgTexts
        /// <summary>
        /// Refers to the asterisks that mark required fields on the add-server form.
        /// </summary>
        public string frmAddNewServer_msg_FillRequiredFields = "Please fill the required fields marked with an *";
        public string frmAddNewAnswer_EditModeTitle = "Edit Answer";
        public string frmAddNewAnswer_btnSave = "Save";
        public string frmAddNewTriviaLibrary_msg_ConfirmCancelation1 = "Do you really want to cancel?";
        public string frmAddNewTriviaLibrary_msg_ConfirmCancelation2 = "Close form?";
        public string frmOTDBImporter_msg_ImportedSuccesfuly = "Imported sucessfully";
        /// <summary>
        /// Meant to sit on either side of a count, and the spaces are already included: with 25 the
        /// text reads "Library now has 25 questions".
        /// </summary>
        public string frmOTDBImporter_msg_LibraryNowHas1 = "Library now has ";
        public string frmOTDBImporter_msg_LibraryNowHas2 = " questions";
        public string frmMain_msg_HelpFileMissing = "Help file is missing. Opening Online Help File";
        public string frmTriviaLibExport_Title = "Export Library File";
        public string frmTriviaLibExport_Filter = "Serialized XML File";
        public string frmTriviaLibImport_Title = "Open Serialized Library File";
        public string frmTriviaLibImport_Filter = "Serialized XML (Mumble Trivia Bot) Library File";
        public string frmServerEditor_lblServers = "Servers :";
        /// <summary>
        /// "Editr" here, like "Edtior" below, is the literal element name and has to be matched as
        /// spelled.
        /// </summary>
        public string frmServerEditr_lblScores = "Scores :";
        public string frmServerEditor_btnAddNewServer = "Add";
        public string frmServerEditor_btnEditServer = "Edit";
        public string frmServerEditor_btnRemoveServer = "Remove";
        public string frmServerEditor_btnOK = "OK";
        public string frmServerEditor_btnAddNewScore = "Add";
        public string frmServerEdtior_btnEditScore = "Edit";
        public string frmServerEditor_btnRemoveScore = "Remove";
        public string frmServerEditor_frmName = "Servers and Scores";
        public string frmAddNewScore_Name = "Add New Score";
        public string frmAddNewScore_EditName = "Edit Score";
        public string frmAddNewScore_lblUserName = "UserName :";
        public string frmAddNewScore_lblScore = "Score :";
        public string frmAddNewScore_btnAdd = "Add";
        public string frmAddNewScore_btnAdd_Edit = "Save";
        public string frmOTDBImporter_lblStatus = "Status";
        public string frmOTDBImporter_StatusOnline = "Online";
        public string frmOTDBImporter_StatusOffline = "Offline";
        public string frmOTDBImporter_lblTotalQuestions = "Total Questions :";
        public string frmOTDBImporter_lblNumOfQuestions = "Questions :";
        public string frmOTDBImporter_lblCategory = "Category :";
        public string frmOTDBImporter_lblDifficulty = "Difficulty :";
        public string frmOTDBImporter_chkImportMultiple = "Import Multiple Times";
        public string frmOTDBImporter_btnImport = "Import";
        /// <summary>
        /// Carriage-return and line-feed pairs give this label its line breaks and a blank margin
        /// above and below.
        /// </summary>
        public string frmOTDBImporter_lblOpenTriviaDB = "\r\nOpen Trivia Database is a free third party Trivia Question Database API. \r\nYou can import Trivias from this Service using this Window.\r\n\r\n";
        /// <summary>
        /// Header shown on the update form when a newer release is reported.
        /// </summary>
        public string frmUpdate_lblThereIsAnUpdate= "There is a new version of Muble Trivia Bot!" ;
        public string frmUpdate_lblDate = "Date";
        public string frmUpdate_lblVer = "Version";
        public string frmUpdate_lblReleaseNotes = "Release Notes :";
        public string frmUpdate_btnOpenWebsite = "Open Website";
        public string frmUpdate_btnClose = "Close";
        public string frmUpdate_frmName = "Update";
        #endregion
    }
}
