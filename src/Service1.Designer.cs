namespace Ch11_InstallWindowsSerivce {
    using System;
    using System.ComponentModel;
    
    
    public class Service1 : global::System.ServiceProcess.ServiceBase {
        
        private global::System.ComponentModel.Container components;
        
        
        public Service1() {
            this.InitializeComponent();
        }
        
        [global::System.STAThreadAttribute()]
        public static void Main() {
            global::System.ServiceProcess.ServiceBase[] ServicesToRun;
            ServicesToRun = new global::System.ServiceProcess.ServiceBase[] {
                    new Service1()};
            global::System.ServiceProcess.ServiceBase.Run(ServicesToRun);
        }
        
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        private void InitializeComponent() {
            this.components = new global::System.ComponentModel.Container();
            this.ServiceName = "Service1";
        }
        
        protected override void OnStart(string[] args) {
        }
        
        protected override void OnStop() {
        }
    }
}
