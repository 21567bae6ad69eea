namespace JalroNia.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.10.0.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
        private static Settings defaultInstance;
        public static Settings Default => defaultInstance;

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=sqlhost.example\\SQL2008EXPRESS;Initial Catalog=GCC_ERP;User ID=sa")]
        public string GCC_ERPConnectionString {
            get => (string)this[nameof(GCC_ERPConnectionString)];
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=devhost.example\\SQLSERVER2014;Initial Catalog=1050_GCC_7.0_VERSION;Integrat" +
            "ed Security=True")]
        public string _1050_GCC_7_0_VERSIONConnectionString => (string)this[nameof(_1050_GCC_7_0_VERSIONConnectionString)];

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=sqlhost.example\\SQL2008EXPRESS;Initial Catalog=TEST8;Integrated Security=True")]
        public string TEST8ConnectionString => (string)this[nameof(TEST8ConnectionString)];

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost:2922/sync/syncservice.asmx")]
        public string Briterel_ERP_7_0_SYNCSERVICE_SyncService => (string)this[nameof(Briterel_ERP_7_0_SYNCSERVICE_SyncService)];

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://lang.vendor.example/langsyncservice.asmx")]
        public string Briterel_ERP_7_5_com_briterel_language_dictionary_LangSyncService => (string)this[nameof(Briterel_ERP_7_5_com_briterel_language_dictionary_LangSyncService)];
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://reg.vendor.example/WEBSERVICE/RegWebService.asmx")]
        public string Briterel_ERP_7_5_com_briterel_reg_RegWebService => (string)this[nameof(Briterel_ERP_7_5_com_briterel_reg_RegWebService)];
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=.;Initial Catalog=BILLWISETEST;Integrated Security=True")]
        public string BILLWISETESTConnectionString => (string)this[nameof(BILLWISETESTConnectionString)];
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://points.vendor.example/cardtransactionservice.asmx")]
        public string Briterel_ERP_7_5_com_briterel_points_CardTransactionService => (string)this[nameof(Briterel_ERP_7_5_com_briterel_points_CardTransactionService)];
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://203.0.113.10:1850/WS.ASMX")]
        public string Briterel_ERP_8_0_CloudBackupService_WS => (string)this[nameof(Briterel_ERP_8_0_CloudBackupService_WS)];
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://ppos3.vendor.example/ws/webService.asmx")]
        public string Briterel_ERP_8_0_com_briterel_ppos3_WebService => (string)this[nameof(Briterel_ERP_8_0_com_briterel_ppos3_WebService)];

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost:56109/Sync/SyncToCloudService.asmx")]
        public string Briterel_ERP_9_0_CloudSyncService_SyncToCloudService => (string)this[nameof(Briterel_ERP_9_0_CloudSyncService_SyncToCloudService)];

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int BranchShowClickCount {
            get => (int)this[nameof(BranchShowClickCount)];
            set => this[nameof(BranchShowClickCount)] = value;
        }

        static Settings() => defaultInstance = (Settings)global::System.Configuration.ApplicationSettingsBase
                                                              .Synchronized(new Settings());
    }
}
