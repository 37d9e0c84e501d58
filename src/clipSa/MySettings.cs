/*
 * Gives every window one shared handle on the persisted user settings, plus the file extensions
 * indexed by defExt minus one.
 */
using System;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Controls;
using System.Drawing.Imaging;

namespace clipSa
{
    public static class MySettings
    {
        internal static Properties.Settings Sets = Properties.Settings.Default;
        internal static String[] Extensions = { ".bmp", ".jpeg", ".png" };
    }
}
