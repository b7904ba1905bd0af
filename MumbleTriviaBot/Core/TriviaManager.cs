/*
 * Stores every local trivia library in one XML file, LocalTrivias.db beside the executable, and
 * tracks the library in play as ActiveTriviaLib. The constructor reads the list, and each later
 * LoadLocalTrivias call replaces the in-memory list; SaveLocalTrivia writes the whole list back.
 */
using System.Collections.Generic;
using MumbleTriviaBot.Data;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace MumbleTriviaBot.Core
{
    public class TriviaManager
    {
        public List<TriviaLibrary> LocalLibraries = new List<TriviaLibrary>();
        public TriviaLibrary ActiveTriviaLib = new TriviaLibrary();
        private string localTriviaPath = Application.StartupPath + "//LocalTrivias.db";

        /// <summary>
        /// Because loading happens here, a new instance already holds the saved libraries. If the
        /// file is missing, the list stays empty.
        /// </summary>
        public TriviaManager()
        {
            LoadLocalTrivias();
        }

        public void LoadLocalTrivias()
        {
            if (File.Exists(localTriviaPath))
            {
                XmlSerializer xs = new XmlSerializer(typeof(List<TriviaLibrary>));
                using (FileStream fs = new FileStream(localTriviaPath, FileMode.Open))
                {
                    LocalLibraries = ((List<TriviaLibrary>)xs.Deserialize(fs));
                    fs.Close();
                }
            }
        }

        public void SaveLocalTrivia()
        {
            XmlSerializer xs = new XmlSerializer(typeof(List<TriviaLibrary>));
            using (FileStream fs = new FileStream(localTriviaPath, FileMode.Create))
            using (TextWriter wr = new StreamWriter(fs))
            {
                xs.Serialize(wr, LocalLibraries);
            }
        }


    }
}
