/*
 * Checks that the assembly's installers register Service1 exactly once, with automatic start under
 * LocalSystem, and that mono-service keeps it running until SIGTERM. The first test reflects over
 * exported installer types. The second starts the daemon, reads its pid from a lock file, and
 * polls /proc through Running to see it alive and then gone.
 */
namespace Ch11_InstallWindowsSerivce.Tests {
    using System;
    using System.Configuration.Install;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.ServiceProcess;
    using System.Threading;
    using Xunit;
    
    
    public class ServiceTests {
        
        // installutil runs every public Installer marked [RunInstaller(true)]; Service1 must be registered once.
        [Fact]
        public void InstallutilRegistersService1OnceAutomaticAsLocalSystem() {
            var services = typeof(Service1).Assembly.GetExportedTypes()
                .Where(t => typeof(Installer).IsAssignableFrom(t) && RunInstallerAttribute.Yes.Equals(Attribute.GetCustomAttribute(t, typeof(RunInstallerAttribute))))
                .SelectMany(t => ((Installer)Activator.CreateInstance(t)).Installers.OfType<ServiceInstaller>())
                .ToList();
            var service = Assert.Single(services);
            Assert.Equal(new Service1().ServiceName, service.ServiceName);
            Assert.Equal(ServiceStartMode.Automatic, service.StartType);
            // The account is set on the sibling ServiceProcessInstaller under the same parent.
            var process = Assert.Single(service.Parent.Installers.OfType<ServiceProcessInstaller>());
            Assert.Equal(ServiceAccount.LocalSystem, process.Account);
        }
        
        [Fact]
        public void MonoServiceRunsService1UntilSigterm() {
            // A fresh GUID name keeps a stale lock file from an earlier run from being read.
            var lockFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".lock");
            Process.Start("mono-service", "-l:" + lockFile + " \"" + typeof(Service1).Assembly.Location + "\"").WaitForExit();
            var pid = 0;
            // Polls up to 100 times at 100 ms, about 10 seconds, until the file holds a parsable
            // pid; otherwise pid stays 0.
            for (var i = 0; i < 100 && !(File.Exists(lockFile) && int.TryParse(File.ReadAllText(lockFile).Trim(), out pid)); i++) {
                Thread.Sleep(100);
            }
            Assert.NotEqual(0, pid);
            Thread.Sleep(1000);
            Assert.True(Running(pid));
            Process.Start("kill", "-TERM " + pid).WaitForExit();
            // Gives the daemon the same 10 seconds to exit after SIGTERM.
            for (var i = 0; i < 100 && Running(pid); i++) {
                Thread.Sleep(100);
            }
            Assert.False(Running(pid));
        }
        
        // A daemon that has ended can stay a zombie until init reaps it: that is not running.
        private static bool Running(int pid) {
            try {
                // The state letter follows the parenthesised command name; a missing /proc entry
                // throws IOException, meaning the process is gone.
                return !File.ReadAllText("/proc/" + pid + "/stat").Contains(") Z ");
            } catch (IOException) {
                return false;
            }
        }
    }
}
