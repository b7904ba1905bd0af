/*
 * Downloads an XML release description from SensitiveData.UpdateServerURL. If its release_ver is
 * greater than Program.RELEASE_VERSION, the update dialog is shown.
 */
using MumbleTriviaBot.Data.Files;
using System.Xml.Serialization;
using System.Net;
using System;
using System.IO;

namespace MumbleTriviaBot.Core
{
    public static class UpdateManager
    {        
        public static void CheckForUpdates(bool silent = false)
        {            
            UpdateData updateData = null;
            XmlSerializer xs = new XmlSerializer(typeof(UpdateData));

            WebClient wc = new WebClient();
            // Network and XML errors are only logged. updateData then stays null and nothing is
            // shown, even when silent is false.
            try
            {
                StringReader stread = new StringReader(wc.DownloadString(SensitiveData.UpdateServerURL));
                updateData = (UpdateData)xs.Deserialize(stread);
            }
            catch (Exception e)
            {
                
                Storage.ErrorLogger.LogError("CheckForUpdates:: " + e.Message);
            }            

            if (updateData != null)
            {
                if (updateData.release_ver > Program.RELEASE_VERSION)
                {
                    Forms.Update frmUpdate = new Forms.Update(updateData);
                    frmUpdate.ShowDialog();
                }
                else
                {
                    // silent only hides this up-to-date notice, so a quiet check shows something
                    // only when a newer release exists.
                    if (!silent) { System.Windows.Forms.MessageBox.Show(Storage.Localization.CurrentLanguage.msg_Update_YoureUpToDate);  }                    
                }
            }
        }
    }
}
