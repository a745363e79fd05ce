using System;
using System.IO;
using Microsoft.Win32;
using zalvazo.services;
using zalvazo.UtilsHelper;

// The program keeps its signed-in user in statics, so tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace zalvazo.Tests
{
    /// <summary>
    /// Points the registry's Personal folder (where Utility keeps user data) at a fresh folder and
    /// signs a user in, as the start script does for a real run.
    /// </summary>
    static class UserFolder
    {
        public static string Personal { get; private set; }

        public static string Use(string userName)
        {
            if (Personal == null)
            {
                Personal = Path.Combine(Path.GetTempPath(), "zalvazo-tests-" + Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(Personal);
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\Windows\CurrentVersion\Explorer\Shell Folders"))
                {
                    key.SetValue("Personal", Personal);
                }
            }
            TaobaoServices.userInfo = new UserInfo { UserName = userName, Kid = "1", Key = "k" };
            return Path.Combine(Personal, "prirolin", userName);
        }
    }
}
