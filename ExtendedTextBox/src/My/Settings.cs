/*
 * Defines the application settings class and a single shared instance of it. The instance is
 * created once, wrapped by ApplicationSettingsBase.Synchronized, and returned by
 * MySettings.Default. MySettingsProperty.Settings returns that same instance.
 */
using System.Configuration;
using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;
using Microsoft.VisualBasic.CompilerServices;

namespace ExtendedTextBox.My
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "12.0.0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal sealed class MySettings : global::System.Configuration.ApplicationSettingsBase
    {
        /// <summary>
        /// Because this static initializer builds the synchronized wrapper, every caller of Default
        /// shares one instance.
        /// </summary>
        private static MySettings defaultInstance = ((MySettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new MySettings())));

        public MySettings()
        {
        }

        public static MySettings Default
        {
            get
            {
                return defaultInstance;
            }
        }
	}
}

namespace ExtendedTextBox.My
{
    [Microsoft.VisualBasic.CompilerServices.StandardModule()]
    [Microsoft.VisualBasic.HideModuleName()]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal sealed class MySettingsProperty
    {
        [global::System.ComponentModel.Design.HelpKeywordAttribute("My.Settings")]
        internal static global::ExtendedTextBox.My.MySettings Settings
        {
            get
            {
                return global::ExtendedTextBox.My.MySettings.Default;
            }
        }
    }
}
