/*
 * Wraps one sound file by its path and name, and builds bindable lists of these wrappers, for
 * example by scanning a folder tree for caf files. GetCaf accepts caf files as they are and turns
 * aif or aiff files into caf ones by renaming them in place, so the old name is gone afterwards.
 * GetAiff works the other way and leaves the source alone: it copies the file under an aif name
 * into a fixed subfolder of the user's temp folder, which GetTempPath also builds. Play hands the
 * file to the shell, so the program registered for its type opens it.
 */
using System;
using System.IO;
using System.Diagnostics;

using System.ComponentModel;

namespace SmartBiffRulesEditor
{
    public class Caf
    {
        /// <summary>
        /// iTunes からドラック＆ドロップできた場合は
        /// temp フォルダ配下にフォルダを作成する。
        /// </summary>
        public static string TempDirPath = "AiffTemp";

        /// <summary>
        /// caf ファイル名
        /// </summary>
        public string FileName { get; set; }

        /// <summary>
        /// caf ファイルパス
        /// </summary>
        public string FilePath { get; set; }

        public Caf()
        { }

        public Caf(string filePath)
        {
            // FileName is read from the path once here; setting FilePath later does not update it.
            this.FilePath = filePath;
            FileName = Path.GetFileName(filePath);
        }

        /// <summary>
        /// カフファイルを確認する。
        /// aiff にも対応する。
        /// </summary>
        /// <param name="path">ファイルパス</param>
        /// <returns>Cafオブジェクト for 成功</returns>
        public static Caf GetCaf(string path)
        {
            string cafFileName = string.Empty;
            try
            {
                // The comparison ignores case, so .CAF also matches; the file is neither opened
                // nor checked to exist.
                if (Path.GetExtension(path).Equals(".caf", StringComparison.CurrentCultureIgnoreCase))
                    return new Caf(path);

                if (Path.GetExtension(path).Equals(".aif", StringComparison.CurrentCultureIgnoreCase) ||
                    Path.GetExtension(path).Equals(".aiff", StringComparison.CurrentCultureIgnoreCase))
                {
                    // For example, C:\s\a.aiff becomes C:\s\a.caf; only the name changes, and the
                    // audio bytes are not rewritten.
                    cafFileName = Path.Combine(Path.GetDirectoryName(path), Path.GetFileNameWithoutExtension(path)) + ".caf";

                    // Any failure here, such as a caf of that name already existing, is rethrown
                    // as an IOException whose message ends with the target path, or with nothing
                    // if no target was built yet.
                    File.Move(path, cafFileName);
                    return new Caf(cafFileName);
                }

                // Any other extension returns null rather than throwing, so callers must check for
                // it.
                return null;
            }
            catch (Exception ex)
            {
                throw new IOException(ex.Message + "\n" + cafFileName, ex);
            }
        }

        public override string ToString()
        {
            // A bound list shows each item by this name.
            return FileName;
        }

        /// <summary>
        /// Does nothing when the file is missing; otherwise starts whatever program is associated
        /// with its extension.
        /// </summary>
        public void Play()
        {
            //値がファイル パスであることを判断
            if (File.Exists(FilePath))
            {
                //指定したファイルからプロセスを起動する
                System.Diagnostics.Process.Start(FilePath);
            }
        }

        /// <summary>
        /// iTunes ドラック＆ドロップ用の一時フォルダのパスの取得
        /// </summary>
        public static string GetTempPath()
        {
            return System.IO.Path.Combine(System.IO.Path.GetTempPath(), TempDirPath);
        }

        /// <summary>
        /// caf ファイルの aiff への変換
        /// </summary>
        /// <returns>aif ファイルパス</returns>
        public string GetAiff()
        {
            if (File.Exists(FilePath))
            {
                // iTunes ドラック＆ドロップ用の一時フォルダのパスの取得
                string dirPath = GetTempPath();
                // iTunes ドラック＆ドロップ用の一時フォルダがなければ作成
                if (!Directory.Exists(dirPath))
                    Directory.CreateDirectory(dirPath);

                // For example, a.caf becomes a.aif in the temp folder; overwriting means a later
                // copy with the same base name replaces the earlier one.
                string fileName = Path.GetFileNameWithoutExtension(this.FileName) + ".aif";
                string retPath = System.IO.Path.Combine(dirPath, fileName);
                File.Copy(FilePath, retPath, true);

                return retPath;
            }
            // An empty string, not null, marks a missing source file.
            return "";
        }


        /// <summary>
        /// Makes one Caf per path in the given order without checking extension or existence; an
        /// empty array gives an empty list.
        /// </summary>
        public static BindingList<Caf> GetCafs(string[] FilePath)
        {
            BindingList<Caf> bl = new BindingList<Caf>();
            foreach (string path in FilePath)
            {
                bl.Add(new Caf(path));
            }
            return bl;
        }

        public static BindingList<Caf> GetCafs(string DirectoryPath)
        {
            BindingList<Caf> bl = new BindingList<Caf>();

            // A missing folder yields an empty list, not an error.
            if (Directory.Exists(DirectoryPath))
            {
                // Sounds ディレクトリの下の、すべての caf を取得
                string[] FilePath = Directory.GetFiles(DirectoryPath, "*.caf", SearchOption.AllDirectories);
                // Subfolders are searched too, so caf files at any depth are listed.
                bl = GetCafs(FilePath);
            }

            return bl;
        }
    }
}
