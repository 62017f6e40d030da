/*
 * Adds an empty public constructor to the partial settings class.
 */
namespace MaskeEFTPepper.Properties {
    
    
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        public Settings() {
        }
    }
}
