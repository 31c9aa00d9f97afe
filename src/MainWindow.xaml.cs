/*
 * Creates the note model, sets it as the data context for the window's bindings, and forwards each
 * button and menu handler to the matching model method. The text-changed handlers report edits
 * through OnChange, and the closing handler asks about unsaved changes before the window closes.
 */
using System.Windows;
using System.Windows.Controls;

namespace DoubleScreenNote2
{
    /// <summary>
    /// MainWindow.xaml の相互作用ロジック
    /// </summary>
    public partial class MainWindow : Window
    {
        public DoubleScreenNoteData doubleScreenNoteData;
        public MainWindow()
        {
            InitializeComponent();
            // The model constructor also opens a file given as the first command-line argument.
            doubleScreenNoteData = new DoubleScreenNoteData();
            this.DataContext = doubleScreenNoteData;
        }

        private void UpperLeft_Click(object sender, RoutedEventArgs e)
        {
            doubleScreenNoteData.UpperPreviousPage();
        }

        private void UpperRight_Click(object sender, RoutedEventArgs e)
        {
            doubleScreenNoteData.UpperNextPage();
        }

        private void UpperNew_Click(object sender, RoutedEventArgs e)
        {
            doubleScreenNoteData.UpperNew();
        }

        private void UpperDelete_Click(object sender, RoutedEventArgs e)
        {
            doubleScreenNoteData.UpperDelete();
        }

        private void LowerLeft_Click(object sender, RoutedEventArgs e)
        {
            doubleScreenNoteData.LowerPreviousPage();
        }

        private void LowerRight_Click(object sender, RoutedEventArgs e)
        {
            doubleScreenNoteData.LowerNextPage();
        }

        private void LowerNew_Click(object sender, RoutedEventArgs e)
        {
            doubleScreenNoteData.LowerNew();
        }

        private void LowerDelete_Click(object sender, RoutedEventArgs e)
        {
            doubleScreenNoteData.LowerDelete();
        }

        /// <summary>
        /// The null check covers TextChanged events raised inside InitializeComponent, before the
        /// model is created.
        /// </summary>
        private void UpperTextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if(doubleScreenNoteData!=null)doubleScreenNoteData.OnChange();
        }

        private void LowerTextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (doubleScreenNoteData != null) doubleScreenNoteData.OnChange();
        }
        private void NewFile(object sender, RoutedEventArgs e){doubleScreenNoteData.NewFile();}
        private void OpenFile(object sender, RoutedEventArgs e)
        {
            doubleScreenNoteData.LoadFile();
        }
        private void SaveFile(object sender, RoutedEventArgs e) { doubleScreenNoteData.SaveFile(); }
        private void SaveAs(object sender, RoutedEventArgs e) { doubleScreenNoteData.SaveAs(); }

        public void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Yes saves first; if the save is cancelled or fails, the window stays open. Cancel
            // keeps the window open.
            if (doubleScreenNoteData.IsChanged.Value)
            {
                // No leaves e.Cancel as it is, so the window closes without saving.
                var r = MessageBox.Show("画面を閉じる前に、変更を保存しますか？", "確認", MessageBoxButton.YesNoCancel);
                if (r == MessageBoxResult.Yes)
                {
                    doubleScreenNoteData.SaveFile();
                    e.Cancel = doubleScreenNoteData.IsChanged.Value;
                }
                else if (r == MessageBoxResult.Cancel)
                {
                    e.Cancel = true;
                }
            }
        }
        /// <summary>
        /// Close raises Closing, so the unsaved-changes prompt in Window_Closing still applies.
        /// </summary>
        public void Close_Executed(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
