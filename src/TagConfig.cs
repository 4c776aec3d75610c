/*
 * Defines trend-chart groups and the tags plotted in them. Validation is exposed through
 * IDataErrorInfo, so data binding can ask each property for an error message. A TrendGroup owns a
 * list of TrendData1 entries, and each entry can point back to its group. That back-reference is
 * what lets an entry check its name and title against its siblings. An empty string from an
 * indexer means the property is valid.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace Common
{
    public class TrendGroup : IDataErrorInfo
    {

        public int TGID { get; set; }

        /// <summary>
        /// 组的名字
        /// </summary>

        public string TGGroupName { get; set; }

        /// <summary>
        /// 组的备注
        /// </summary>
        public string TGComment { get; set; }

        public int M_ID { get; set; } = 6;

        /// <summary>
        /// 组标题是否可见
        /// </summary>
        public bool TitleVis { get; set; } = true;
        /// <summary>
        /// Starts as an empty list so entries can be added without a null check. The sibling checks
        /// in TrendData1 search this list.
        /// </summary>
        public List<TrendData1> TagDataCollection { get; set; } = new List<TrendData1>();

        public string Error { get; }

        /// <summary>
        /// Only TGGroupName is validated; every other column name yields an empty string.
        /// </summary>
        public string this[string columnName]
        {
            get
            {
                if (columnName == "TGGroupName" && string.IsNullOrEmpty(this.TGGroupName))
                {
                    return "组名不能为空字符串！";
                }

                return "";
            }

        }

    }

    public class TrendData1 : IDataErrorInfo
    {
        /// <summary>
        /// Group and GroupID are set independently, and nothing here keeps them in step.
        /// </summary>
        public TrendGroup Group { get; set; }

        public int GroupID { get; set; }

        public string TagName { get; set; }

        //趋势标题
        public string Title { get; set; }

        public string Color { get; set; } = "Black";



        public double Hi { get; set; }
        public double Low { get; set; }


        public int TitlePos { get; set; }

        public bool Visible { get; set; } = true;

        public string Error { get; }

        public string this[string columnName]
        {
            get
            {
                switch (columnName)
                {

                    case "TagName":
                        if (string.IsNullOrEmpty(this.TagName))
                        {
                            return "变量名不能为空字符串！";
                        }

                        if (this.Group != null)
                        {
                            // The check skips the entry itself by reference. If two entries in one
                            // group are both named "A", each reports the duplicate. When Group is
                            // null, only the empty check applies.
                            if(Group . TagDataCollection  .Exists( x=>x!=this &&  x.TagName==this.TagName ) )
                            {
                                return "变量名不能重复！";
                            }
                        }
                        break;
                    case "Title":
                        if (string.IsNullOrEmpty(this.Title))
                        {
                            return "标题不能为空字符串！";
                        }

                        if (this.Group != null)
                        {
                            if (Group.TagDataCollection.Exists(x => x != this && x.Title == this.Title))
                            {
                                return "标题不能重复！";
                            }
                        }
                        break;
                    default:
                        break;
                }
                return "";
            }

        }

    }
}
