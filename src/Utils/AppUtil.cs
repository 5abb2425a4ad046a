/*
 * Adds or removes the current user's startup entry named "TeldaVik" under the Run key, which
 * Windows reads at sign-in to launch the listed programs.
 */
using System.Windows.Forms;
using Microsoft.Win32;

namespace TeldaVik.Utils
{
    public class AppUtil
    {
        /**
         * Windows 시작 시 자동 실행 등록(true) / 해제(false)
         */
        public static void autoRunSetting(bool autoRun)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run"))
            {
                if (autoRun)
                {
                    // The quotes keep a path that contains spaces together as one command.
                    key.SetValue("TeldaVik", "\"" + Application.ExecutablePath + "\"");
                }
                else
                {
                    // Passing false means a missing entry is not an error.
                    key.DeleteValue("TeldaVik", false);
                }
            }
        }
    }
}
