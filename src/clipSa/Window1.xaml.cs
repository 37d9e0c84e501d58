/*
 * Settings dialog that copies the shared user settings into its controls, lets the user edit them,
 * and writes them back only when the number range passes validation. The constructor fills each
 * control from MySettings.Sets, ButtonSaveClick validates and copies the values back before
 * calling Save, and ButtonCancel closes without writing anything. The autosave checkbox switches
 * the file-name fields and their labels on or off, and the constructor applies the same state on
 * open. The two number boxes accept only digits and control characters, whether typed or pasted,
 * through IsTextAllowed.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Forms;
using System.Windows.Markup;
using System.Windows.Controls.Primitives;

namespace clipSa
{
    /// <summary>
    /// CodeBehind for Window1
    /// </summary>
    /// 
    public partial class Window1 : System.Windows.Window
    {

        //Constructor
        public Window1()
        {
            InitializeComponent();
            textBoxPath.Text = MySettings.Sets.defCatalog;
            checkBoxAutoSave.IsChecked = MySettings.Sets.isAutoSave;
            // defExt counts from 1 (1 bmp, 2 jpeg, 3 png, the same order as
            // MySettings.Extensions), while combo indexes count from 0, so a stored 3 selects
            // index 2.
            comboBoxFormat.SelectedIndex = MySettings.Sets.defExt - 1;
            //FileName Settings
            textBoxPrefix.Text = MySettings.Sets.prefixFileName;
            textBoxSufix.Text = MySettings.Sets.sufixFileName;
            textMinNN.Text = MySettings.Sets.minNN.ToString();
            textMaxNN.Text = MySettings.Sets.maxNN.ToString();
            comboBoxDepth.DataContext = Enum.GetValues(typeof(System.Drawing.Imaging.PixelFormat));
            comboBoxDepth.SelectedValue = 3;
            // SelectedItem is set after SelectedValue, so the stored depth is the last selection
            // made here.
            comboBoxDepth.SelectedItem = MySettings.Sets.depth;

            // IsChecked was just assigned from a non-null bool, so reading Value cannot fail here.
            if (checkBoxAutoSave.IsChecked.Value)
            {
                textBoxPrefix.IsEnabled = textBoxSufix.IsEnabled = textMinNN.IsEnabled = textMaxNN.IsEnabled = true;
                label3.IsEnabled = label4.IsEnabled = label6.IsEnabled = label7.IsEnabled = true;
            }
            else
            {
                textBoxPrefix.IsEnabled = textBoxSufix.IsEnabled = textMinNN.IsEnabled = textMaxNN.IsEnabled = false;
                label3.IsEnabled = label4.IsEnabled = label6.IsEnabled = label7.IsEnabled = false;
            }
        }

        /// <summary>
        /// Close Settings window without doing anything
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonCancel(object sender, RoutedEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Check: MinNN value more then MaxNN? If True, error message shows. Settings chage.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonSaveClick(object sender, RoutedEventArgs e)
        {
            int minNN, maxNN;
            // The || chain stops at the first failure, so maxNN is parsed only when minNN parses.
            // Equal bounds are rejected: 5 and 5 fail, while 1 and 9999 pass. On failure nothing
            // is written and the window stays open.
            if (!int.TryParse(textMinNN.Text, out minNN) || !int.TryParse(textMaxNN.Text, out maxNN) || minNN >= maxNN)
            {
                System.Windows.Forms.MessageBox.Show(Properties.Resources.ErrorMinMax);
            }
            else
            {
                MySettings.Sets.defCatalog = textBoxPath.Text;
                // IsChecked is a nullable bool, so a null state leaves the stored autosave flag as
                // it was.
                if (checkBoxAutoSave.IsChecked != null) MySettings.Sets.isAutoSave = checkBoxAutoSave.IsChecked.Value;
                // Reverses the constructor's mapping, so combo index 0 is stored as defExt 1
                // (bmp).
                MySettings.Sets.defExt = comboBoxFormat.SelectedIndex + 1;
                MySettings.Sets.depth = (System.Drawing.Imaging.PixelFormat)comboBoxDepth.SelectedItem;
                //FileName Settings
                MySettings.Sets.prefixFileName = textBoxPrefix.Text;
                MySettings.Sets.sufixFileName = textBoxSufix.Text;
                MySettings.Sets.minNN = minNN;
                MySettings.Sets.maxNN = maxNN;
                // Save persists the user-scoped values, so the main window's next save reads them
                // through MySettings.Sets.
                MySettings.Sets.Save();
                Close();
            }
        }

        /// <summary>
        /// Make file name settings enabled
        /// </summary>
        /// <param name="sender">
        /// checkBoxAutoSave
        /// </param>
        /// <param name="e"></param>
        private void CheckBoxAutoSaveChecked(object sender, RoutedEventArgs e)
        {
            textBoxPrefix.IsEnabled = textBoxSufix.IsEnabled = textMinNN.IsEnabled = textMaxNN.IsEnabled = true;
            label3.IsEnabled = label4.IsEnabled = label6.IsEnabled = label7.IsEnabled = true;
        }

        /// <summary>
        /// Make file name settings disabled
        /// </summary>
        /// <param name="sender">
        /// checkBoxAutoSave
        /// </param>
        /// <param name="e"></param>
        private void CheckBoxAutoSaveUnChecked(object sender, RoutedEventArgs e)
        {
            textBoxPrefix.IsEnabled = textBoxSufix.IsEnabled = textMinNN.IsEnabled = textMaxNN.IsEnabled = false;
            label3.IsEnabled = label4.IsEnabled = label6.IsEnabled = label7.IsEnabled = false;
        }

        private void buttonChoiceDir_Click(object sender, RoutedEventArgs e)
        {
            FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog
            {
                ShowNewFolderButton = true,
                SelectedPath = MySettings.Sets.defCatalog
            };
            
            var result = folderBrowserDialog.ShowDialog();
            // Only an OK result updates the path box, and the setting itself changes only when
            // Save is clicked.
            if (result == System.Windows.Forms.DialogResult.OK)
            {
                textBoxPath.Text = folderBrowserDialog.SelectedPath;
            }
            folderBrowserDialog.Dispose();

        }

        private void MinNNKeyDown(object sender, System.Windows.Input.TextCompositionEventArgs e)
        {
            // Setting Handled to true stops the typed text from reaching the box, so "7" is
            // entered and "a" or "-" is dropped.
            e.Handled = !IsTextAllowed(e.Text);
        }

        private void MaxNNKeyDown(object sender, System.Windows.Input.TextCompositionEventArgs e)
        {
            e.Handled = !IsTextAllowed(e.Text);
        }

        // Use the DataObject.Pasting Handler 
        private void PastingHandler(object sender, System.Windows.DataObjectPastingEventArgs e)
        {
            // A paste with no string form is cancelled outright, and a string paste is cancelled
            // if any of its characters fails the check.
            if (e.DataObject.GetDataPresent(typeof(String)))
            {
                String text = (String)e.DataObject.GetData(typeof(String));
                if (!IsTextAllowed(text))
                {              
                    e.CancelCommand();
                }
            }
            else
            {
                e.CancelCommand();
            }
        }

        // Every char must be a decimal digit or a control char for text in TextBox
        private bool IsTextAllowed(string text)
        {
            // An empty string gives an empty array, and TrueForAll returns true for it, so empty
            // input is allowed. A minus sign fails, so negative bounds cannot be entered.
            return System.Array.TrueForAll(text.ToCharArray(), delegate(char c) {return Char.IsDigit(c) || Char.IsControl(c); });
        }
    }
}
