/*
 * Checks a window's drag event arguments and answers with a single bool: whether files are dragged in.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace mokuai
{
    public class tf1拖放
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool sftrwj是否拖入文件(DragEventArgs e)
        {
            return e.Data.GetDataPresent(DataFormats.FileDrop);
        }
    }
}
