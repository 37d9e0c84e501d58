/*
 * Holds two empty handlers shaped for settings-changing and settings-saving events; calling either
 * one does nothing.
 */
using System.Configuration;
using System.ComponentModel;

namespace clipSa {
	
	
	internal sealed class Settings {
        private void SettingChangingEventHandler(object sender, SettingChangingEventArgs e)
        {
        }

        private void SettingsSavingEventHandler(object sender, CancelEventArgs e)
        {
        }

    }
}
