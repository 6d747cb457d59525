namespace Jalrevio.Enterprise.Properties {
    /// <summary>
    ///   Provides strongly typed access to settings.
    /// </summary>
    // 이 클래스는 Visual Studio 설정 Designer의 Visual C# 클래스 생성기 3.0.0.0의 <c>Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator</c>(으)로 자동 생성된 것입니다.
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "8.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
    }
}
