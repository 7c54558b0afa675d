namespace Ch11_InstallWindowsSerivce {
    using System;
    using System.ServiceProcess;
    using System.Configuration.Install;
    
    
    [global::System.ComponentModel.RunInstallerAttribute(true)]
    public class ServiceInstall : Installer {
        
        private ServiceInstaller servInstall;
        private ServiceProcessInstaller procInstall;
        
        public ServiceInstall() {
            this.servInstall = new ServiceInstaller();
            this.procInstall = new ServiceProcessInstaller();
            // service will run under system account
            this.procInstall.Account = ServiceAccount.LocalSystem;
            // service will have Start Type: Automatic
            this.servInstall.ServiceName = "Service1";
            this.servInstall.StartType = ServiceStartMode.Automatic;
            Installers.Add(this.procInstall);
            Installers.Add(this.servInstall);
        }
    }
}
