/*
 * Copies License.lic from this executable's own folder into a MUST folder under the user's roaming
 * application data, creating that folder if needed. An existing license is replaced only after the
 * user answers Yes.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace SetupCustAction
{
    class Program
    {
        static void Main(string[] args)
        {
            String defaultPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\MUST\\";

            String mustpath = defaultPath + "License.lic";
            // The source path is resolved beside this executable, so the license file has to sit
            // in the same folder as it.
            String setuppath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\License.lic";

            if (!Directory.Exists(defaultPath))
            {
                Directory.CreateDirectory(defaultPath);
            }

            if (File.Exists(mustpath))
            {
                DialogResult result1 = MessageBox.Show("Update existing license", "License exist", MessageBoxButtons.YesNo);
                if (result1 == DialogResult.Yes)
                {
                    try
                    {
                        File.Copy(setuppath, mustpath, true);
                    }
                    catch (Exception e)
                    {
                        // During an update, a failed copy is only shown to the user in a message
                        // box.
                        MessageBox.Show(e.Message);
                    }
                }
                else
                {
                    return;
                }

            }
            else
            {
                File.Copy(setuppath, mustpath, true);
            }

        }
    }
}
