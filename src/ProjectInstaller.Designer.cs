namespace Ch11_InstallWindowsSerivce {
    using System.ServiceProcess;
    
    
    [System.ComponentModel.RunInstaller(true)]
    public class ServiceOnlyInstaller : System.Configuration.Install.Installer {
        
        private System.ServiceProcess.ServiceInstaller servInstall;
    }
    
    [System.ComponentModel.RunInstaller(true)]
    public class ServiceAndProcessInstaller : System.Configuration.Install.Installer {
        
        private System.ServiceProcess.ServiceInstaller servInstall;

        private System.ServiceProcess.ServiceProcessInstaller procInstall;
    }
    
    [System.ComponentModel.RunInstaller(true)]
    public class ProcessAndServiceInstaller : System.Configuration.Install.Installer {
        
        private System.ServiceProcess.ServiceInstaller servInstall;

        private System.ServiceProcess.ServiceProcessInstaller procInstall;
    }

    [System.ComponentModel.RunInstaller(true)]
    public class ServiceProcessInstallerHost : System.Configuration.Install.Installer {
        
        private System.ServiceProcess.ServiceInstaller servInstall;

        private System.ServiceProcess.ServiceProcessInstaller procInstall;
    }
    
    [System.ComponentModel.RunInstaller(true)]
    public class ServiceInstallerHost : System.Configuration.Install.Installer {
        
        private System.ServiceProcess.ServiceInstaller servInstall;

        private System.ServiceProcess.ServiceProcessInstaller procInstall;
    }
    
    [System.ComponentModel.RunInstaller(true)]
    public class WindowsServiceSetup : System.Configuration.Install.Installer {
        
        private System.ServiceProcess.ServiceInstaller servInstall;

        private System.ServiceProcess.ServiceProcessInstaller procInstall;
    }
}
