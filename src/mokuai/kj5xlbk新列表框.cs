/*
 * Saves a DataGridView's vertical and horizontal scrolling offsets as text under one settings
 * section in the kj.dll file beside the script. It later reads both back into fields and applies
 * only the horizontal offset to the grid.
 */
using System;
using System.Windows.Forms;
using 模块;

namespace mokuai
{
    public class kj5xlbk新列表框
    {

        int 横ScrollBar位置;
        int 纵ScrollBar位置;

        //Vertical:垂直|Horizontal:水平

        public void bcgdtwz保存滚动条位置(DataGridView 新列表框)
        {
            脚本文本.写配置(dg脚本.c此脚本所在目录 + "kj.dll", "新列表框滚动条", "纵位置", Convert.ToString(新列表框.VerticalScrollingOffset));
            脚本文本.写配置(dg脚本.c此脚本所在目录 + "kj.dll", "新列表框滚动条", "横位置", Convert.ToString(新列表框.HorizontalScrollingOffset));
        }

        public void zrgdtwz载入滚动条位置(DataGridView 新列表框)
        {
            string 纵;
            string 横;

            纵 = 脚本文本.取配置值2(dg脚本.c此脚本所在目录 + "kj.dll", "新列表框滚动条", "纵位置");
            横 = 脚本文本.取配置值2(dg脚本.c此脚本所在目录 + "kj.dll", "新列表框滚动条", "横位置");

            // If either key is missing, both fall back to 0 together, so a saved offset is never
            // paired with a default one.
            if (纵 == null || 横 == null)
            {
                纵 = "0";
                横 = "0";
            }

            this.纵ScrollBar位置 = Convert.ToInt32(纵);
            this.横ScrollBar位置 = Convert.ToInt32(横);

            新列表框.HorizontalScrollingOffset = 横ScrollBar位置;

        }
    }
}
