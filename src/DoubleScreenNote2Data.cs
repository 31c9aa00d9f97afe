/*
 * Keeps a two-level note in memory: an ordered list of theme pages (upper), and for each theme a
 * list of memo pages (lower), with page indexes, a change flag and display strings exposed as
 * reactive properties for binding. Navigation and edit methods work in three steps: copy the main
 * window's text boxes into the lists, move the indexes, then copy the selected entries back into
 * the boxes. IsChangeBySource marks those writes so that the text-changed handlers do not flag the
 * note as edited. Saving and opening go through a serializable snapshot class written with
 * BinaryFormatter, and reading limits the accepted types through a binder.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using System.ComponentModel;
using System.Windows;
using System.Reactive.Linq;
using Reactive.Bindings;
using System.Windows.Controls;

namespace DoubleScreenNote2
{
    /// <summary>
    /// The editing methods keep these rules: UpperTexts and LowerTexts have equal counts,
    /// LowerTexts[i] holds the memos of theme i, each memo list keeps at least one entry, and both
    /// page numbers index inside the lists.
    /// </summary>
    public class DoubleScreenNoteData
    {
        public static readonly RoutedCommand Save = new RoutedCommand("SaveCommand", typeof(DoubleScreenNoteData));
        public ReactiveProperty<string> UpperPageText { get; } = new ReactiveProperty<string>("");
        public ReactiveProperty<string> LowerPageText { get; } = new ReactiveProperty<string>("");
        public ReactiveProperty<int> UpperPageNumber { get; private set; }
        /// <summary>
        /// Index into the memo list of the current theme, that is
        /// LowerTexts.Value[UpperPageNumber.Value].
        /// </summary>
        public ReactiveProperty<int> LowerPageNumber;
        public ReactiveProperty<bool> IsChanged { get; set; } = new ReactiveProperty<bool>(false);
        public ReactiveProperty<string> Message { get; set; }
        public ReactiveProperty<List<string>> UpperTexts { get; set; }
        public ReactiveProperty<List<List<string>>> LowerTexts { get; set; }
        public ReactiveProperty<string> Title { get; set; } = new ReactiveProperty<string>("無題のドキュメント");
        public ReactiveProperty<string> UpperPageNumberForText { get; }
        public ReactiveProperty<string> LowerPageNumberForText { get; }
        /// <summary>
        /// The lists are changed in place, which the reactive properties do not see, so these
        /// counters are incremented to make the page-number strings recompute.
        /// </summary>
        public ReactiveProperty<int> UpperUpdate { get; set; }
        public ReactiveProperty<int> LowerUpdate { get; set; }
        public ReactiveProperty<string> WindowTitle { get; set; }//タイトルバーに表示するテキスト
        /// <summary>
        /// True while code itself writes into the text boxes, so that the resulting TextChanged
        /// reaching OnChange does not mark the note as edited.
        /// </summary>
        bool IsChangeBySource;
        /// <summary>
        /// An empty string means the note has no file yet, and SaveFile then goes through SaveAs.
        /// </summary>
        public string FilePath = "";
        public DoubleScreenNoteData()
        {
            // Starts as one empty theme holding one empty memo, matching the shape that InitTexts
            // and the default DSN2SaveData produce.
            UpperTexts = new ReactiveProperty<List<string>>(new List<string>());
            UpperTexts.Value.Add("");

            LowerTexts = new ReactiveProperty<List<List<string>>>(new List<List<string>>());
            List<string> l = new List<string>();
            l.Add("");
            LowerTexts.Value.Add(l);
            UpperPageNumber = new ReactiveProperty<int>(0);
            LowerPageNumber = new ReactiveProperty<int>(0);

            Message = new ReactiveProperty<string>("");

            UpperUpdate = new ReactiveProperty<int>(0);
            LowerUpdate = new ReactiveProperty<int>(0);

            UpperPageText = new ReactiveProperty<string>("");
            LowerPageText = new ReactiveProperty<string>("");

            // If the main window is not yet available, these calls only set the page-text
            // properties and return.
            UpperSourceToTextBox();
            LowerSourceToTextBox();
            // Shows a 1-based "page / count": theme index 2 of 5 themes gives "3 / 5". UpperUpdate
            // is an input only so that incrementing it recomputes the string after in-place list
            // changes.
            UpperPageNumberForText = UpperPageNumber
                .CombineLatest(UpperTexts, UpperUpdate, (page, texts, update) => $"{page + 1} / {texts.Count}")
                .ToReactiveProperty();

            // Shows the memo position within the current theme, or "_/_" when the theme index is
            // outside LowerTexts. For example, theme index 1, memo index 0 and three memos in
            // LowerTexts[1] give "1 / 3".
            LowerPageNumberForText = UpperPageNumber
                .CombineLatest(LowerTexts, LowerPageNumber, LowerUpdate, (upperPage, texts, page, update) => texts.Count > upperPage ? $"{page + 1} / {texts[upperPage].Count}" : "_/_")
                .ToReactiveProperty();

            // Adds an asterisk while there are unsaved changes: title "a.dsnf2" with IsChanged
            // true gives "a.dsnf2* - ダブルスクリーンノート２".
            WindowTitle = IsChanged
                .CombineLatest(Title, (changed, title) => $"{title}{(changed ? "*" : "")} - ダブルスクリーンノート２")
                .ToReactiveProperty();

            IsChanged.Value = false;
            // Index 0 holds the program itself, so index 1 is the first argument, which is opened
            // as a note file.
            var args = Environment.GetCommandLineArgs();
            if (args.Length > 1)
            {
                FilePath = args[1];
                Title.Value = Path.GetFileName(FilePath);
                // If the read fails, LoadFromBinaryFile clears FilePath and returns a default
                // snapshot, and LoadFromObject then replaces the file-name title with that
                // snapshot's default title.
                LoadFromObject(LoadFromBinaryFile(FilePath));
            }

        }
        /// <summary>
        /// Resets the note to one empty theme with one empty memo and refreshes the boxes. It
        /// leaves the update counters, IsChanged, Title and FilePath to the caller.
        /// </summary>
        public void InitTexts()
        {
            UpperPageNumber.Value = 0;
            LowerPageNumber.Value = 0;
            UpperTexts.Value.Clear();
            UpperTexts.Value.Add("");
            LowerTexts.Value.Clear();
            List<string> l = new List<string>();
            l.Add("");
            LowerTexts.Value.Add(l);
            UpperSourceToTextBox();
            LowerSourceToTextBox();
        }
        /// <summary>
        /// Asks about saving only when there are unsaved edits. After Yes, a save that is cancelled
        /// in its dialog or fails leaves IsChanged true, and the method then stops without
        /// discarding anything. No goes ahead without saving.
        /// </summary>
        public void NewFile()
        {
            if (IsChanged.Value)
            {
                var r = MessageBox.Show("新規作成する前に、変更を保存しますか？", "確認", MessageBoxButton.YesNoCancel);
                if (r == MessageBoxResult.Yes)
                {
                    SaveFile();
                    if (IsChanged.Value) { return; }
                }
                else if (r == MessageBoxResult.Cancel)
                {
                    return;
                }
            }
            InitTexts();
            LowerUpdate.Value++;
            UpperUpdate.Value++;
            Title.Value = "無題のドキュメント";
            IsChanged.Value = false;
            FilePath = "";
        }
        /// <summary>
        /// Stores the visible theme text at the current index. It has to run before any index
        /// changes, or the typing would be written to another page or lost. Without a main window
        /// nothing is stored.
        /// </summary>
        public void UpperTextBoxToSource()
        {
            Window window = Application.Current.MainWindow;
            if (window == null) { return; }
            TextBox upperTextBox = window.FindName("UpperTextBox") as TextBox;
            if (upperTextBox != null)
            {
                this.UpperPageText.Value = upperTextBox.Text;
            }
            // If the box is not found, the last value held in UpperPageText is written back
            // instead.
            UpperTexts.Value[UpperPageNumber.Value] = UpperPageText.Value;
        }
        public void LowerTextBoxToSource()
        {
            Window window = Application.Current.MainWindow;
            if (window == null) { return; }
            TextBox lowerTextBox = window.FindName("LowerTextBox") as TextBox;
            if (lowerTextBox != null)
            {
                this.LowerPageText.Value = lowerTextBox.Text;
            }
            LowerTexts.Value[UpperPageNumber.Value][LowerPageNumber.Value] = LowerPageText.Value;

        }
        /// <summary>
        /// Shows UpperTexts at the current index in the upper box. Any exception is reported in a
        /// message box instead of being passed to the caller.
        /// </summary>
        public void UpperSourceToTextBox()
        {
            try
            {
                // Set before the box is written, so the TextChanged raised by that write is
                // ignored by OnChange.
                IsChangeBySource = true;
                this.UpperPageText.Value = UpperTexts.Value[UpperPageNumber.Value];
                Window window = Application.Current.MainWindow;
                // The flag is cleared on this early return as well, otherwise later typing by the
                // user would never set IsChanged.
                if (window == null) { IsChangeBySource = false; return; }
                TextBox upperTextBox = window.FindName("UpperTextBox") as TextBox;
                if (upperTextBox != null)
                {
                    upperTextBox.Text = this.UpperPageText.Value;
                }
                IsChangeBySource = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "エラー", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }
        /// <summary>
        /// Works like UpperSourceToTextBox for the current memo, but without a catch, so an index
        /// outside the lists throws to the caller.
        /// </summary>
        public void LowerSourceToTextBox()
        {
            IsChangeBySource = true;
            this.LowerPageText.Value = LowerTexts.Value[UpperPageNumber.Value][LowerPageNumber.Value];
            Window window = Application.Current.MainWindow;
            if (window == null) { IsChangeBySource = false; return; }
            TextBox lowerTextBox = window.FindName("LowerTextBox") as TextBox;
            if (lowerTextBox != null)
            {
                lowerTextBox.Text = this.LowerPageText.Value;
            }
            IsChangeBySource = false;
        }
        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(string info)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(info));
        }
        /// <summary>
        /// Stores both boxes, then moves to the first memo of the next theme. With 3 themes at
        /// index 2, the check 3 &lt;= 3 holds, so the page stays and the last-theme message is
        /// shown.
        /// </summary>
        public void UpperNextPage()
        {
            UpperTextBoxToSource();
            LowerTextBoxToSource();
            if(UpperPageNumber == null) { Message.Value = "エラー：現在のページ番号が不明です。"; }
            if (UpperTexts.Value.Count <= UpperPageNumber.Value + 1){ Message.Value = "最後のテーマです。"; return; }
            LowerPageNumber.Value = 0;
            UpperPageNumber.Value++;
            UpperSourceToTextBox();
            LowerSourceToTextBox();
        }
        public void UpperPreviousPage()
        {
            UpperTextBoxToSource();
            LowerTextBoxToSource();
            // At the first theme nothing moves, but both boxes have already been stored.
            if (UpperPageNumber.Value <= 0) { Message.Value = "最初のテーマです。"; return; }
            LowerPageNumber.Value = 0;
            UpperPageNumber.Value--;
            UpperSourceToTextBox();
            LowerSourceToTextBox();
        }

        /// <summary>
        /// Inserts an empty theme right after the current one. Its one-memo list goes in at the
        /// same position so both lists stay aligned. At index 1 of 3, the new theme lands at index
        /// 2 and the message names theme 3.
        /// </summary>
        public void UpperNew()
        {
            UpperTextBoxToSource();
            LowerTextBoxToSource();
            UpperTexts.Value.Insert(UpperPageNumber.Value + 1, "");
            List<string> l = new List<string>();
            l.Add("");
            LowerTexts.Value.Insert(UpperPageNumber.Value + 1, l);
            LowerPageNumber.Value = 0;
            UpperPageNumber.Value += 1;
            Message.Value = $"テーマ{UpperPageNumber.Value + 1}を追加しました。";
            UpperSourceToTextBox();
            LowerSourceToTextBox();
            IsChanged.Value = true;
        }
        /// <summary>
        /// Removes the current theme together with its memo list. When it is the last theme, the
        /// note is reset to empty instead, so the lists never become empty. Deleting index 0 stays
        /// at 0, which now holds the next theme. Any other index steps back: deleting index 2 of 4
        /// shows index 1.
        /// </summary>
        public void UpperDelete()
        {
            UpperTextBoxToSource();
            LowerTextBoxToSource();
            var r = MessageBox.Show("現在のテーマを削除しますか？\n\nこのテーマのメモも削除されます。", "確認", MessageBoxButton.YesNo);
            if (r == MessageBoxResult.Yes)
            {
                IsChanged.Value = true;
                if (UpperTexts.Value.Count <= 1)
                {
                    InitTexts();
                    UpperSourceToTextBox();
                    LowerSourceToTextBox();
                    LowerUpdate.Value++;
                    UpperUpdate.Value++;
                    return;
                }

                UpperTexts.Value.RemoveAt(UpperPageNumber.Value);
                LowerTexts.Value.RemoveAt(UpperPageNumber.Value);
                if(UpperPageNumber.Value == 0)
                {
                    LowerPageNumber.Value = 0;
                    LowerUpdate.Value++;
                    UpperUpdate.Value++;
                    UpperSourceToTextBox();
                    LowerSourceToTextBox();
                    return;
                }
                LowerPageNumber.Value = 0;
                UpperPageNumber.Value--;
                LowerUpdate.Value++;
                UpperUpdate.Value++;
                UpperSourceToTextBox();
                LowerSourceToTextBox();
            }

        }
        /// <summary>
        /// At the last memo of a theme it continues to the first memo of the next theme through
        /// UpperNextPage. Only at the last memo of the last theme does it stop with a message.
        /// </summary>
        public void LowerNextPage()
        {
            UpperTextBoxToSource();
            LowerTextBoxToSource();
            if (LowerTexts.Value[UpperPageNumber.Value].Count <= LowerPageNumber.Value + 1)
            {
                if(UpperTexts.Value.Count <= UpperPageNumber.Value + 1)
                {
                    Message.Value = "最後のメモです。";
                }
                else
                {
                    UpperNextPage();
                }
                return;
            }
            LowerPageNumber.Value++;
            UpperSourceToTextBox();
            LowerSourceToTextBox();
        }
        /// <summary>
        /// At the first memo it moves to the previous theme's last memo. UpperPreviousPage sets the
        /// memo index to 0, so it is replaced by count - 1 (four memos give index 3) and the lower
        /// box is refreshed again.
        /// </summary>
        public void LowerPreviousPage()
        {
            UpperTextBoxToSource();
            LowerTextBoxToSource();
            if (LowerPageNumber.Value <= 0)
            {
                if (UpperPageNumber.Value <= 0)
                {
                    Message.Value = "最初のメモです。";
                }
                else
                {
                    UpperPreviousPage();
                    LowerPageNumber.Value = LowerTexts.Value[UpperPageNumber.Value].Count - 1;
                    LowerSourceToTextBox();
                }
                return;
            }
            LowerPageNumber.Value--;
            UpperSourceToTextBox();
            LowerSourceToTextBox();
        }
        /// <summary>
        /// Inserts an empty memo right after the current one in the same theme and moves to it.
        /// </summary>
        public void LowerNew()
        {
            UpperTextBoxToSource();
            LowerTextBoxToSource();
            LowerTexts.Value[UpperPageNumber.Value].Insert(LowerPageNumber.Value + 1, "");
            LowerPageNumber.Value++;
            UpperSourceToTextBox();
            LowerSourceToTextBox();
            IsChanged.Value = true;
        }
        /// <summary>
        /// A lone memo is cleared rather than removed, so the theme keeps one entry. Removing memo
        /// 0 stays at 0, which now shows the following memo. Removing a later memo steps back:
        /// deleting index 2 of 3 shows index 1.
        /// </summary>
        public void LowerDelete()
        {
            UpperTextBoxToSource();
            LowerTextBoxToSource();
            var r = MessageBox.Show("現在のメモを削除しますか？", "確認", MessageBoxButton.YesNo);
            if (r == MessageBoxResult.Yes)
            {
                IsChanged.Value = true;
                if (LowerTexts.Value[UpperPageNumber.Value].Count <= 1)
                {
                    LowerTexts.Value[UpperPageNumber.Value][0] = "";
                    UpperSourceToTextBox();
                    LowerSourceToTextBox();
                }
                else if (LowerPageNumber.Value <= 0)
                {
                    LowerTexts.Value[UpperPageNumber.Value].RemoveAt(LowerPageNumber.Value);
                    // The memo index does not change in this branch, so the counter is incremented
                    // to refresh the shown memo count.
                    LowerUpdate.Value++;
                    UpperSourceToTextBox();
                    LowerSourceToTextBox();
                }
                else
                {
                    LowerTexts.Value[UpperPageNumber.Value].RemoveAt(LowerPageNumber.Value);
                    LowerPageNumber.Value--;
                    UpperSourceToTextBox();
                    LowerSourceToTextBox();
                }
            }
        }
        /// <summary>
        /// Called from both text boxes' TextChanged handlers. Only edits made by the user, and not
        /// the refreshes above, mark the note as changed.
        /// </summary>
        public void OnChange()
        {
            if (!IsChangeBySource)
            {
                IsChanged.Value = true;
            }
        }
        /// <summary>
        /// Stores both boxes first so that the latest typing is included, then writes to FilePath,
        /// or asks for a path when there is none.
        /// </summary>
        public void SaveFile()
        {
            UpperTextBoxToSource();
            LowerTextBoxToSource();
            if (FilePath == string.Empty){ SaveAs(); return; }
            SaveToFilePath();
        }
        /// <summary>
        /// Writes the note to FilePath; on failure the error is shown and IsChanged stays set.
        /// </summary>
        private void SaveToFilePath()
        {
            // The constructor stores the list references as given, so the snapshot serializes the
            // current lists directly.
            DSN2SaveData saveData = new DSN2SaveData(Title.Value, UpperTexts.Value, LowerTexts.Value);
            try
            {
                SaveToBinaryFile(saveData, FilePath);
                IsChanged.Value = false;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "エラー", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }
        /// <summary>
        /// The dialog starts with the current title as the file name. On Cancel nothing changes and
        /// IsChanged keeps its value, which callers check to see whether the save happened. On OK,
        /// FilePath and Title are set to the chosen file before writing.
        /// </summary>
        public void SaveAs()
        {
            UpperTextBoxToSource();
            LowerTextBoxToSource();
            System.Windows.Forms.SaveFileDialog dialog = new System.Windows.Forms.SaveFileDialog();
            dialog.Title = "ファイルを保存する";
            dialog.FileName = Title.Value;
            dialog.Filter = "ダブルスクリーンノート2ファイル(*.dsnf2)|*.dsnf2";
            dialog.FilterIndex = 1;

            var r = dialog.ShowDialog();
            if (r == System.Windows.Forms.DialogResult.OK)
            {
                FilePath = dialog.FileName;
                Title.Value = Path.GetFileName(FilePath);
                SaveToFilePath();
            }
        }
        /// <summary>
        /// Uses the same save prompt as NewFile. Cancelling the open dialog leaves the current note
        /// untouched.
        /// </summary>
        public void LoadFile()
        {
            if (IsChanged.Value)
            {
                var r = MessageBox.Show("ファイルを開く前に、変更を保存しますか？", "確認", MessageBoxButton.YesNoCancel);
                if (r == MessageBoxResult.Yes)
                {
                    SaveFile();
                    if (IsChanged.Value) { return; }
                }
                else if (r == MessageBoxResult.Cancel)
                {
                    return;
                }
            }
            System.Windows.Forms.OpenFileDialog dialog = new System.Windows.Forms.OpenFileDialog();
            dialog.Filter = "ダブルスクリーンノート2ファイル(*.dsnf2)|*.dsnf2";
            if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                FilePath = dialog.FileName;
                Title.Value = Path.GetFileName(FilePath);
                // A file that cannot be read loads an empty one-theme note.
                LoadFromObject(LoadFromBinaryFile(dialog.FileName));
            }
        }
        /// <summary>
        /// Copies the snapshot's entries into the existing lists instead of replacing them, so the
        /// reactive properties keep holding the same list objects. The indexes are zeroed first so
        /// the refresh reads the first memo of the first theme. Any exception is shown in a message
        /// box and skips the remaining steps.
        /// </summary>
        public void LoadFromObject(DSN2SaveData data)
        {
            try
            {
                UpperPageNumber.Value = 0;
                LowerPageNumber.Value = 0;
                UpperTexts.Value.Clear();
                UpperTexts.Value.AddRange(data.UpperTexts);
                LowerTexts.Value.Clear();
                LowerTexts.Value.AddRange(data.LowerTexts);
                UpperSourceToTextBox();
                LowerSourceToTextBox();
                UpperUpdate.Value++;
                LowerUpdate.Value++;
                Title.Value = data.Title;
                // Cleared last, after the refreshes and the title change.
                IsChanged.Value = false;
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.ToString(), "エラー", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }
        /// <summary>
        /// Save command handlers: the command is enabled only while there are unsaved changes, and
        /// running it calls SaveFile.
        /// </summary>
        private void SaveCommandCanExecute(object sender, CanExecuteRoutedEventArgs e) { e.CanExecute = IsChanged.Value; }
        private void SaveCommandExecuted(object sender, ExecutedRoutedEventArgs e){ SaveFile(); }

        /// <summary>
        /// バイナリファイルでオブジェクトを保存するメソッド
        /// </summary>
        public void SaveToBinaryFile(object obj, string path)
        {
            // FileMode.Create replaces an existing file. Exceptions from opening or serializing
            // reach the catch in SaveToFilePath.
            FileStream fs = new FileStream(path, FileMode.Create, FileAccess.Write);
            BinaryFormatter bf = new BinaryFormatter();
            bf.Serialize(fs, obj);
            fs.Close();
        }
        /// <summary>
        /// バイナリファイルからオブジェクトを読み込むメソッド
        /// 失敗した場合はnewする
        /// </summary>
        public DSN2SaveData LoadFromBinaryFile(string path)
        {
            try
            {
                using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read))
                {
                    BinaryFormatter bf = new BinaryFormatter();
                    // The binder decides which types the stream may create; any other type throws
                    // and ends in the catch below.
                    bf.Binder = new SaveDataBinder();
                    return (DSN2SaveData)bf.Deserialize(fs);
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "エラー", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            // On any read failure an empty one-theme note is returned and the failed file is let
            // go, so the next save asks for a new path instead of overwriting it.
            FilePath = "";
            return new DSN2SaveData();

        }
    }
    /// <summary>
    /// 保存データで使う型だけを読み込むためのバインダー
    /// </summary>
    internal sealed class SaveDataBinder : SerializationBinder
    {
        /// <summary>
        /// Resolves the name read from the stream and returns the type only when it is in the
        /// listed set. A name that does not resolve gives null, matches no entry, and is rejected
        /// as well.
        /// </summary>
        public override Type BindToType(string assemblyName, string typeName)
        {
            Type type = Type.GetType($"{typeName}, {assemblyName}");
            if (type == typeof(DSN2SaveData)
                || type == typeof(string)
                || type == typeof(string[])
                || type == typeof(List<string>)
                || type == typeof(List<string>[])
                || type == typeof(List<List<string>>))
            {
                return type;
            }
            throw new SerializationException($"許可されていない型です: {typeName}");
        }
    }
    /// <summary>
    /// Snapshot of one note as written to and read from a file: the theme texts, each theme's memo
    /// list, and the title.
    /// </summary>
    [Serializable]
    public class DSN2SaveData
    {
        public List<string> UpperTexts { get; set; }
        public List<List<string>> LowerTexts { get; set; }
        public string Title { get; set; }
        /// <summary>
        /// Builds an empty note with one theme, one memo and the default title. The failed-read
        /// path returns this.
        /// </summary>
        public DSN2SaveData()
        {
            UpperTexts = new List<string>();
            UpperTexts.Add("");
            LowerTexts = new List<List<string>>();
            List<string> l = new List<string>();
            l.Add("");
            LowerTexts.Add(l);
            Title = "無題のドキュメント";
        }
        /// <summary>
        /// Stores the given lists and title without copying them.
        /// </summary>
        public DSN2SaveData(string title, List<string> upper, List<List<string>> lower)
        {
            Title = title;
            UpperTexts = upper;
            LowerTexts = lower;
        }
    }
}
