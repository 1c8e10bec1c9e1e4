using System.Collections.Generic;
using System.Xml.Linq;
using ProjectApp.Base;

namespace ProjectApp
{
    /// <summary>
    /// 清单指引项
    /// </summary>
    public class CGuidItem
    {
        /// <summary>
        /// 排序号
        /// </summary>
        public int SortNo { get; set; }

        /// <summary>
        /// 计量单位
        /// </summary>
        public string Units { get; set; }

        /// <summary>
        /// 工程量取法："取第一行数"、"求和"、"1"或空
        /// </summary>
        public string QtyType { get; set; }

        /// <summary>
        /// 清单编码
        /// </summary>
        public string ListingNo { get; set; }
    }

    /// <summary>
    /// 清单指引：读取程序目录下的 ListingBook.xml，按清单名称查找清单指引项
    /// </summary>
    public class CListingGuid
    {
        private static readonly CListingGuid instance = new CListingGuid();
        private readonly Dictionary<string, CGuidItem> items = new Dictionary<string, CGuidItem>();

        private CListingGuid()
        {
            XElement xml = XElement.Load(DsAssembly.CurrentAssemblyFolderPath + "\\ListingBook.xml");
            foreach (var item in xml.Elements("Item"))
            {
                items[(string)item.Attribute("Name")] = new CGuidItem
                {
                    SortNo = (int)item.Attribute("SortNo"),
                    Units = (string)item.Attribute("Units"),
                    QtyType = (string)item.Attribute("QtyType"),
                    ListingNo = (string)item.Attribute("ListingNo")
                };
            }
        }

        public static CListingGuid getInstance()
        {
            return instance;
        }

        /// <summary>
        /// 按清单名称获得清单指引项，名称不在清单指引中时返回null
        /// </summary>
        public CGuidItem GetItemByName(string name)
        {
            CGuidItem item;
            items.TryGetValue(name, out item);
            return item;
        }

        /// <summary>
        /// 按清单名称获得工程量取法，名称不在清单指引中时返回空串
        /// </summary>
        public string GetQtyTypeByName(string name)
        {
            CGuidItem item = GetItemByName(name);
            return item == null ? string.Empty : item.QtyType;
        }
    }
}
