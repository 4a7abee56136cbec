/*
 * Keeps a small in-memory XML tree, fills it by reading a file and writes it back out with
 * two-space indentation. Each XML node holds a name with an optional prefix, a text value, an
 * Attributes list and its child nodes, and it links back to its parent and records its depth.
 * ROOT_XML is the depth-0 node: ReadXML walks the reader's nodes, moving a cursor down on each
 * element and back up on each close. SaveRootXML clears the target file, then every node appends
 * its own lines through WriteLine, so output only builds up in the order the calls run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;

namespace Lxml
{
    /// <summary>
    /// XMLの属性保持クラスです
    /// </summary>

    public class Attributes
    {
        /// <summary>
        /// Always equal to the length of both lists, because Add is the only member that changes
        /// any of the three.
        /// </summary>
        private int mCount;
        /// <summary>
        /// Names and values are parallel lists matched by index, and they keep insertion order.
        /// </summary>
        private List<String> mName;
        private List<String> mValue;

        /// <summary>
        /// コンストラクタ
        /// </summary>

        public Attributes()
        {
            this.mCount = 0;
            this.mName = new List<String>();
            this.mValue = new List<String>();
        }

        /// <summary>
        /// 属性の数を返します
        /// </summary>

        public int Count()
        {
            return this.mCount;
        }

        /// <summary>
        /// 属性の名前を配列で返します
        /// </summary>

        public String[] Keys()
        {
            return this.mName.ToArray();
        }

        /// <summary>
        /// 属性の値を配列で返します
        /// </summary>

        public String[] Values()
        {
            return this.mValue.ToArray();
        }

        /// <summary>
        /// 属性を追加します
        /// </summary>
        /// <param name="name">
        /// 属性の名前
        /// </param>
        /// <param name="value">
        /// 属性の値
        /// </param>
        public void Add(String name, String value)
        {
            // Duplicate names are not checked, so the same name can be stored more than once.
            this.mCount = this.mCount + 1;
            this.mName.Add(name);
            this.mValue.Add(value);
        }

        /// <summary>
        /// 登録順序に対応した属性の文字列を返します
        /// </summary>
        /// <param name="index">
        /// 登録の順番(0は先頭)
        /// </param>

        public String getPeir(int index)
        {
            // An index at or past the count returns null. The value is written with XML escapes.
            if (this.mCount > index)
            {
                return mName[index] + "=\"" + System.Security.SecurityElement.Escape(mValue[index]) + "\"";
            }

            return null;
        }

        /// <summary>
        /// 指定した名前の属性の値を返します
        /// </summary>
        /// <param name="key">
        /// 属性の名前(Keyのこと)を指定する
        /// </param>
        /// <returns>
        /// 指定した属性の値を返す
        /// </returns>

        public String getValue(String key)
        {
            // Linear search with ordinal string equality, so the first entry whose name matches
            // wins when names repeat; an empty list or an unknown key gives null.
            int c = 0;

            if (0 < this.mName.Count)
            {
                do
                {
                    if (this.mName[c] == key)
                    {
                        return this.mValue[c];
                    }
                    c++;
                } while (c < this.mName.Count);

            }
            return null;
        }

        /// <summary>
        /// 持っているすべての属性を文字列にして返す
        /// </summary>
        /// <returns>
        /// 持っているすべての属性を文字列にして返します
        /// </returns>
        public String getAllPeir()
        {
            // 返す文字列
            String pairs = "";

            // With no attributes this returns the empty string, so callers can always concatenate
            // the result.
            if (this.mCount > 0)
            {
                for (int c = 0; c < this.mCount; c++)
                {
                    //2個目以上ならば前にスペースを入れる
                    if (c > 0)
                    {
                        pairs = pairs + " ";
                    }

                    // Two entries give a="1" b="2", with one space between pairs and none at
                    // either end.
                    pairs = pairs + getPeir(c);
                }
            }
            return pairs;
        }
    };

    /// <summary>
    /// シンプルなXMLのクラスです
    /// </summary>

    public partial class XML
    {
        protected string mNameSpace;
        protected string mName;
        protected List<XML> mItems;
        protected XML mParent;
        protected int mDepth;
        public string Value;
        public Attributes Attribute;
        public int Row;


        /// <summary>
        /// The parent must be non-null, since its depth is read to set this node's depth to one
        /// more.
        /// </summary>
        public XML(string name, XML parent)
        {
            Attribute = new Attributes();
            mItems = new List<XML>();

            mNameSpace = "";

            // Only a name that splits into exactly two parts is treated as prefixed: "a:b" gives
            // prefix "a:" and name "b", while "a:b:c" is kept whole with no prefix.
            string[] name2 = name.Split(':');

            if (name2.Length == 2)
            {
                mNameSpace = name2[0] + ":";
                mName = name2[1];
            }
            else
            {
                mName = name;
            }

            mParent = parent;
            mDepth  = parent.mDepth+1;
        }

        /// <summary>
        /// Leaves every field null, so ROOT_XML calls Make before the node is used.
        /// </summary>
        public XML()
        {
        }

        /// <summary>
        /// 名前の設定
        /// </summary>

        public void Name(String val)
        {
            this.mName = val;
        }

        /// <summary>
        /// 名前の取得
        /// </summary>

        public String Name()
        {
            return this.mName;
        }

        /// <summary>
        /// 深さの取得
        /// </summary>

        public int Depth()
        {
            return this.mDepth;
        }

        /// <summary>
        /// 親アイテムを戻す
        /// </summary>

        public XML Parent()
        {
            return this.mParent;
        }

        /// <summary>
        /// 自分とその配下を書き出す。
        /// </summary>

        public void SaveXML(String path, Encoding enc)
        {
            int depth = this.mDepth;

            //インデント(何階層目か)
            String indent = String.Format("{0, " + Convert.ToString(depth * 2 - 2) + "}", "");

            // When the node has no attributes this is empty, which leaves a trailing space after
            // the name, for example <a >.
            String attr = this.Attribute.getAllPeir();


            // Valueが設定されていて、子アイテムがない
            
            if (this.Value != null && this.Value != "" && this.mItems.Count == 0)
            {
                // A value with no children is written on one line, with XML escapes. A space always
                // follows the name, even when there are no attributes.
                String res1 = indent + "<" + mNameSpace + this.mName + " " + attr + ">";
                String res2 = "</" + mNameSpace + this.mName + ">";
                WriteLine(path, res1 + System.Security.SecurityElement.Escape(this.Value) + res2, enc);
            }
            // 子アイテムが指定されている
            else if (this.Value != null && this.Value != "" && mItems.Count > 0 ||
                     (this.Value == null || this.Value == "")  && mItems.Count > 0)
            {
                WriteLine(path, indent + "<" + mNameSpace + this.mName + " " + attr + ">", enc);

                if (this.Value != null && this.Value != "")
                {
                    // The value goes on its own line, indented two spaces deeper than the tag and
                    // before the children.
                    WriteLine(path, indent + "  " + System.Security.SecurityElement.Escape(this.Value), enc);
                }

                // Recursion writes each child after its parent's open tag, and each child works
                // out its own indent from its depth.
                foreach (XML item in this.mItems)
                {
                    item.SaveXML(path, enc);
                }

                WriteLine(path, indent + "</" + mNameSpace + this.mName + ">", enc);
            }

            else
            {
                // No children and a null or empty value give a self-closing tag such as <a
                // x="1"/>.
                WriteLine(path, indent + "<" + mNameSpace + this.mName + " " + attr + "/>", enc);
            }
        }

        /// <summary>
        /// 1行をファイルに追記する
        /// </summary>

        public void WriteLine(String path, String line, Encoding enc)
        {
            // Each call opens the file, appends one line and closes it again, creating the file if
            // it does not exist.
            File.AppendAllText(path, line + Environment.NewLine, enc);
        }

        public XML AddItem(String name)
        {
            this.mItems.Add(new XML(name, this));

            // The new child is the last entry, so this returns the node just created, ready for
            // its attributes and children to be filled in.
            return this.mItems[this.mItems.Count - 1];
        }
        public XML[] Items()
        {
            // The array is a copy, so adding to or removing from it does not change this node's
            // children.
            return this.mItems.ToArray();
        }

        /// <summary>
        /// 指定した名前の属性がある場合、その値を返す
        /// </summary>

        public string getAttributeValue(string Key)
        {
            return this.Attribute.getValue(Key);
        }

        /// <summary>
        /// 属性の存在確認
        /// </summary>

        public Boolean getExistValue(string Key)
        {
            // A name that was added with a null value is reported as absent, because only a null
            // lookup result is tested.
            return (this.Attribute.getValue(Key) != null ? true : false);
        }
    }

    /// <summary>
    /// ルート専用のXMLの実装です、ファイルから読むことができます。
    /// </summary>
    
    public class ROOT_XML : XML
    {
        public bool res;

        public ROOT_XML()
        {
            Make("");
        }

        /// <summary>
        /// ファイルから読み込む。resは読めたかどうかを示す
        /// </summary>
        public ROOT_XML(string path, string NameSpace)
        {
            Make("");
            mNameSpace = NameSpace;
            // res holds only whether the file existed, because ReadXML returns true once it has
            // opened the file.
            res = ReadXML(path, "");
        }

        /// <summary>
        /// Make must be called before ReadXML or AddItem. Both constructors call it.
        /// </summary>
        public void Make(string name)
        {
            Attribute = new Attributes();
            mItems    = new List<XML>();
            res       = false;
            mName     = name;
            mParent   = null;
            // Depth 0 makes the root's children depth 1, which gives them zero indent when saved.
            mDepth    = 0;
        }

        public Boolean ReadXML(String path,String error)
        {
            if(File.Exists(path)==true)
            {
                System.Xml.XmlTextReader reader = new System.Xml.XmlTextReader(path); //ファイルを読み込む
                // The cursor starts at this root, moves to each new element and climbs back
                // through Parent, so it always points at the element whose content is being read.
                XML cursor = this;

                try
                {
                    while (reader.Read())
                    {
                        if ( reader.NodeType==System.Xml.XmlNodeType.XmlDeclaration
                           )
                        {
                            // The declaration renames the root and stores its pseudo-attributes,
                            // such as version and encoding, in the root's Attribute list.
                            cursor.Name(reader.Name);
                            cursor.Row    = reader.LineNumber;
                            if (reader.MoveToFirstAttribute() == true)
                            {
                                do
                                {
                                    cursor.Attribute.Add(reader.Name,
                                                      reader.Value);

                                }
                                while (reader.MoveToNextAttribute());
                            }
                        }
                        /* 要素の場合 */
                        else if (reader.NodeType == System.Xml.XmlNodeType.Element)
                        {
                            // Element names are passed with their prefix, and the XML constructor
                            // splits them into prefix and local name.
                            cursor      = cursor.AddItem(reader.Name);
                            cursor.Row  = reader.LineNumber;

                            //空要素はEndElementが来ないので、ここで親に戻る
                            Boolean Empty=reader.IsEmptyElement;
                            if (reader.MoveToFirstAttribute() == true)
                            {
                                do
                                {
                                    cursor.Attribute.Add(reader.Name,
                                                      reader.Value);

                                }
                                while (reader.MoveToNextAttribute());
                            }
                            if(Empty==true)
                            {
                                // Popping here matches a self-closing element, which gets no
                                // EndElement, so the cursor stays level with its siblings.
                                cursor = cursor.Parent();
                            }
                        }
                        /* 要素で値を持つ場合*/
                        else if (reader.NodeType == System.Xml.XmlNodeType.Text)
                        {
                            // The text is trimmed and stripped of CR and LF, so text split over
                            // several lines is joined with no separator. A later text node in the
                            // same element replaces an earlier one.
                            String Value = reader.Value;
                            Value        = Value.Trim();
                            Value        = Value.Replace("\r","");
                            Value        = Value.Replace("\n","");

                            cursor.Value          = Value;
                        }
                        else if(reader.NodeType==System.Xml.XmlNodeType.EndElement)
                        {
                            //Element要素が閉じた
                            cursor=cursor.Parent();
                        }
                    }
                }
                finally
                {
                    // The reader is closed even when parsing throws, but the exception still
                    // reaches the caller.
                    reader.Close();
                }
                return true;
            }
            else
            {

                return false;
            }
        }

        /// <summary>
        /// XML宣言と配下のアイテムを新しいファイルに書き出す。既にあるファイルは置き換える
        /// </summary>
        public Boolean SaveRootXML(String path, Encoding enc)
        {
            // The file is cleared first because WriteLine only appends; a missing file is not an
            // error for File.Delete.
            File.Delete(path);
            // The declaration is rebuilt from the encoding's web name, for example "utf-8", and
            // attributes read into the root are not written.
            WriteLine(path, "<?xml version=\"1.0\" encoding=\"" + enc.WebName + "\"?>", enc);

            foreach (XML item in this.mItems)
            {
                item.SaveXML(path, enc);
            }
            return true;
        }
    }
}
