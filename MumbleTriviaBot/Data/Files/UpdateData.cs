/*
 * Update information with placeholder defaults: a release number, a link, news text, a date and a
 * version string. SerializeSampleFile writes a new default instance to sampleUpdateData.xml in the
 * startup folder, overwriting any existing file, and then opens that folder.
 */
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace MumbleTriviaBot.Data.Files
{
    public class UpdateData
    {
        public int release_ver = -1;
        public string visitURL = "N/A";
        public string updateNews = "N/As";
        public string releaseDate = "28.03.2019";
        public string releaseVersion = "0";

        public void SerializeSampleFile()
        {
            UpdateData newInstance = new UpdateData();

            string path = Application.StartupPath + "/sampleUpdateData.xml";
            XmlSerializer serializer = new XmlSerializer(typeof(UpdateData));

            using (FileStream stream = new FileStream(path, FileMode.Create))
            using (TextWriter writer = new StreamWriter(stream))
            {
                serializer.Serialize(writer, newInstance);
            }

            System.Diagnostics.Process.Start(Application.StartupPath);
        }
    }
}
