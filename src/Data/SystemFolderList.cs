/*
 * Holds an ordered list of Environment.SpecialFolder names to show in a menu, and reads and writes
 * that list as a SystemFolders element with one child element per folder, whose value attribute
 * holds the name. A static dictionary, filled by CreateSpecialFolderDictionary, maps those names
 * to Japanese display labels shared by all instances. GetSpecialFolderName returns "" for any name
 * until that method has run, and afterwards for names not in it. Clone copies the list so the two
 * instances can be edited separately.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace TELSALIX.BELBEDOR.AlphaLauncher.Data
{
    /// <summary>
    /// メニューに表示するシステムフォルダの一覧
    /// </summary>
    public class SystemFolderList : ICloneable
    {
        /// <summary>
        /// システムフォルダ名 (Environment.SpecialFolder の名前) から表示名への辞書
        /// </summary>
        private static Dictionary<string, string> _specialFolderNames = new Dictionary<string, string>();

        /// <summary>
        /// 表示するシステムフォルダ名のリスト
        /// </summary>
        private List<string> _folders;

        /// <summary>
        /// The list starts empty; Load or the caller fills it.
        /// </summary>
        public SystemFolderList()
        {
            this.Folders = new List<string>();
        }

        /// <summary>
        /// 表示するシステムフォルダ名 (Environment.SpecialFolder の名前) のリストを取得/設定する
        /// </summary>
        public List<string> Folders
        {
            get { return _folders; }
            set { _folders = value; }
        }

        /// <summary>
        /// システムフォルダの表示名の辞書を作成する
        /// </summary>
        public static void CreateSpecialFolderDictionary()
        {
            // Clearing first lets this be called more than once, because Dictionary.Add throws on
            // a duplicate key.
            _specialFolderNames.Clear();
            _specialFolderNames.Add("Desktop", "デスクトップ");
            _specialFolderNames.Add("Personal", "マイ ドキュメント");
            _specialFolderNames.Add("MyPictures", "マイ ピクチャ");
            _specialFolderNames.Add("MyMusic", "マイ ミュージック");
            _specialFolderNames.Add("Favorites", "お気に入り");
            _specialFolderNames.Add("StartMenu", "スタート メニュー");
            _specialFolderNames.Add("Programs", "プログラム");
            _specialFolderNames.Add("Startup", "スタートアップ");
            _specialFolderNames.Add("Recent", "最近使ったファイル");
            _specialFolderNames.Add("SendTo", "送る");
            _specialFolderNames.Add("ApplicationData", "アプリケーション データ");
            _specialFolderNames.Add("ProgramFiles", "Program Files");
            _specialFolderNames.Add("System", "システム");
            _specialFolderNames.Add("Templates", "テンプレート");
        }

        /// <summary>
        /// システムフォルダの表示名を取得する
        /// </summary>
        /// <param name="name">Environment.SpecialFolder の名前</param>
        /// <returns>表示名。辞書にない名前は ""</returns>
        public static string GetSpecialFolderName(string name)
        {
            string displayName;
            // TryGetValue avoids a KeyNotFoundException for unknown names; a null name still makes
            // the dictionary throw ArgumentNullException.
            return _specialFolderNames.TryGetValue(name, out displayName) ? displayName : "";
        }

        /// <summary>
        /// 保存情報から一覧を構成する。リーダは SystemFolders 要素の上にあること
        /// </summary>
        /// <param name="reader">読み込みに利用するテキストリーダ</param>
        public void Load(XmlTextReader reader)
        {
            // The list is replaced, not appended to, so an empty SystemFolders element leaves it
            // empty.
            this.Folders.Clear();
            if (reader.IsEmptyElement)
                return;

            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element && Settings.ElementName.SystemFolderElement.Equals(reader.LocalName))
                    this.Folders.Add(reader.GetAttribute(Settings.AttributeName.Value));
                else if (reader.NodeType == XmlNodeType.EndElement && Settings.ElementName.SystemFolders.Equals(reader.LocalName))
                    break;
            }
        }

        /// <summary>
        /// 情報を保存する
        /// </summary>
        /// <param name="writer">保存に利用するテキストライタ</param>
        public void Save(XmlTextWriter writer)
        {
            // One child element is written per folder, in list order, so Load rebuilds the same
            // order.
            writer.WriteStartElement(Settings.ElementName.SystemFolders);
            foreach (string folder in this.Folders)
            {
                writer.WriteStartElement(Settings.ElementName.SystemFolderElement);
                writer.WriteAttributeString(Settings.AttributeName.Value, folder);
                writer.WriteEndElement();
            }
            writer.WriteEndElement();
        }

        #region ICloneable メンバ

        public object Clone()
        {
            // A new list is made so that adding to or removing from the clone's folders leaves
            // this instance unchanged.
            return new SystemFolderList()
            {
                Folders = new List<string>(this.Folders)
            };
        }

        #endregion
    }
}
