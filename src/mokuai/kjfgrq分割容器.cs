/*
 * Restores the splitter distance of SplitContainer controls from values stored under each
 * container's Name followed by 宽, and saves the new position whenever the user moves a splitter.
 * dxpz读写配置_分割线位置 only reads and applies a value. It chooses between the stored value, the caller's
 * default and, for most containers, a cap taken from the container's Height. The two 写在load
 * methods apply the stored value (or, with nothing stored, the default or the current distance), set
 * the splitter to one pixel wide and attach to every container a 分割线保存 handler that writes SplitX back
 * through cdcz写缓存数据. The three panel methods hide or show Panel1 or Panel2 and
 * treat a MinSize of 0 as the mark that a panel is hidden, so any other code that sets those
 * MinSize values changes what they consider hidden.
 */
using System;
using System.Windows.Forms;

namespace mokuai
{
    public static class kjfgrq分割容器
    {

        private static SplitContainer[] 分割容器组;

        /// <summary>
        /// Applies a stored distance to one container and attaches no save handler. A stored value
        /// that is empty, null or negative falls back to 默认宽度, and a 默认宽度 of 0 means there is no
        /// fallback, so the current distance is kept. A stored string that is not a number makes
        /// Convert.ToInt32 throw FormatException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void dxpz读写配置_分割线位置(SplitContainer 分割容器, int 默认宽度)
        {
            string 存的宽度= mokuai.exe激活锁定_数据库.dqsj读取数据(分割容器.Name + "宽");//分割容器宽 如果出错会让宽容器左右行自由错位

            // The twelve names listed take the stored or default value as it is; every other
            // container is also capped against half its usable height in the else branch.
            if (
            ( 分割容器.Name == "splitContainer2" 
            || 分割容器.Name == "splitContainer4" 
            || 分割容器.Name == "splitContainer5" 
            || 分割容器.Name == "splitContainer7"
            || 分割容器.Name == "splitContainer10"
            || 分割容器.Name == "splitContainer11"
            || 分割容器.Name == "splitContainer13"
            || 分割容器.Name == "splitContainer15"
            || 分割容器.Name == "splitContainer18"
            || 分割容器.Name == "splitContainer17"
            || 分割容器.Name == "splitContainer19"
            || 分割容器.Name == "splitContainer27")
            )
            {
                if (默认宽度.ToString() == "0")
                {
                    if (存的宽度 == "" || 存的宽度 == null)
                    {
                        return;
                    }
                    else
                    {
                    if(Convert.ToInt32(存的宽度) <0)
                        {
                            return;
                        }
                        分割容器.SplitterDistance = Convert.ToInt32(存的宽度);

                    }


                }
                else
                {
                    if (存的宽度 == "" || 存的宽度 == null)
                    {
                        分割容器.SplitterDistance = 默认宽度;
                    }
                    else
                    {
                        if (Convert.ToInt32(存的宽度) < 0)
                        {
                            分割容器.SplitterDistance = 默认宽度;
                        }
                        else
                        {
                            分割容器.SplitterDistance = Convert.ToInt32(存的宽度);
                        }


                    }



                }
            }
            else
            {
                if (默认宽度.ToString() == "0")
                {
                    if (存的宽度 == "" || 存的宽度 == null)
                    {
                        return;
                    }
                    else
                    {
                        if (Convert.ToInt32(存的宽度) < 0)
                        {
                            return;
                        }

                        // Cap rule: with Height 400 and Panel1MinSize 20, half is (400-20)/2 = 190
                        // and the limit is 225, so a stored 200 is applied unchanged while a
                        // stored 300 becomes 190. Values from 190 to 224 also pass, even though
                        // they are above the half value used as the replacement.
                        if (Convert.ToInt32(存的宽度) <(((分割容器.Height - 分割容器.Panel1MinSize) / 2) + 35))
                        {
                            分割容器.SplitterDistance = Convert.ToInt32(存的宽度);

                        }
                        else
                        {
                            分割容器.SplitterDistance = (分割容器.Height - 分割容器.Panel1MinSize) / 2;
                        }
                    }


                }

                else
                {
                    if (存的宽度 == "" || 存的宽度 == null)
                    {
                        // With no stored value, the default is tested against the same limit, so a
                        // large default is also pulled back to half the usable height.
                        if (默认宽度 < (((分割容器.Height - 分割容器.Panel1MinSize) / 2) + 35))
                        {
                            分割容器.SplitterDistance = 默认宽度;
                        }
                        else
                        {
                            分割容器.SplitterDistance = (分割容器.Height - 分割容器.Panel1MinSize) / 2;
                        }


                    }
                    else
                    {
                        // A negative stored value is ignored, and the default goes through the
                        // same cap as when nothing is stored.
                        if (Convert.ToInt32(存的宽度) < 0)
                        {
                            if (默认宽度 < (((分割容器.Height - 分割容器.Panel1MinSize) / 2) +35))
                            {
                                分割容器.SplitterDistance = 默认宽度;
                            }
                            else
                            {
                            分割容器.SplitterDistance = (分割容器.Height - 分割容器.Panel1MinSize) / 2;
                            }
                        }
                        else
                        {
                            if (Convert.ToInt32(存的宽度) < (((分割容器.Height - 分割容器.Panel1MinSize) / 2) + 35))
                            {
                                分割容器.SplitterDistance = Convert.ToInt32(存的宽度);
                            }
                            else
                            {
                            分割容器.SplitterDistance = (分割容器.Height - 分割容器.Panel1MinSize) / 2;
                            }

                        }


                    }



                }
            }



        }



     /// <summary>
     /// Runs on form load for each container with its matching default string. Both arrays are
     /// indexed together, so 默认宽度_数组 must be at least as long as 分割容器_数组. The stored value, or
     /// the default when nothing is stored, is applied, the splitter is set to one pixel wide and a 分割线保存
     /// handler is attached so later drags are saved. Every call attaches one more handler per container.
     /// </summary>
     [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
     public static void dqbcfgx读取保存分割线_写在load(Form this窗口,SplitContainer[] 分割容器_数组, string[]默认宽度_数组)
        {

            //只用于左右变大变小的其中一条分割线


            for (int i = 0; i < 分割容器_数组.Length; i++)
            {
                // The default is compared as text, so only the exact string 0 takes this branch;
                // with nothing stored, the distance becomes 30.
                if (默认宽度_数组[i].ToString() == "0")
                {
                    string d = mokuai.exe激活锁定_数据库.dqsj读取数据(分割容器_数组[i].Name + "宽");
                    if (d == "" || d == null)
                    {
                        d = "30";
                    }
                        分割容器_数组[i].SplitterDistance = Convert.ToInt32(d);
                        分割容器_数组[i].SplitterWidth = 1;
                    // Each container gets its own 分割线保存 holding that container, so 移动后保存 saves
                    // under the right name even though several containers share it.
                    分割容器_数组[i].SplitterMoved += new 分割线保存 { 分割容器 = 分割容器_数组[i] }.移动后保存;
                }
                else
                {
                    string d = mokuai.exe激活锁定_数据库.dqsj读取数据(分割容器_数组[i].Name + "宽");
                    if (d == "" || d == null)
                    {
                        // Any other default string is parsed with Convert.ToInt32 and used when
                        // nothing is stored.
                        d = 默认宽度_数组[i];
                    }
                    分割容器_数组[i].SplitterDistance = Convert.ToInt32(d);
                    分割容器_数组[i].SplitterWidth = 1;
                    分割容器_数组[i].SplitterMoved += new 分割线保存 { 分割容器 = 分割容器_数组[i] }.移动后保存;

                }
            }

        }

        /// <summary>
        /// 这两句写在load里面,为读写分割线, 分割线位置
        /// </summary>
        /// <param name="分割容器"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void dxfgx读写分割线_写在load(Form this窗口,SplitContainer[] 分割容器_数组)
        {

            //只用于左右变大变小的其中一条分割线


            for (int i = 0; i < 分割容器_数组.Length; i++)
            {
                    // Same flow as the method above, but with no default: a container with no
                    // stored value keeps its existing distance, and gets the handler too.
                    string d = mokuai.exe激活锁定_数据库.dqsj读取数据(分割容器_数组[i].Name + "宽");
                    if (d == "" || d == null)
                    {
                        d = 分割容器_数组[i].SplitterDistance.ToString();
                    }
                        分割容器_数组[i].SplitterDistance = Convert.ToInt32(d);
                        分割容器_数组[i].SplitterWidth = 1;
                    分割容器_数组[i].SplitterMoved += new 分割线保存 { 分割容器 = 分割容器_数组[i] }.移动后保存;
            }
        }



        /// <summary>
        /// 切换指定面版的隐藏和显示
        /// </summary>
        /// <param name="分割容器"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ycxsygmb隐藏显示一个面版(this SplitContainer 分割容器, int 第几个面版)
        {
            // Toggle: a nonzero Panel1MinSize is read as visible, so the panel is collapsed and
            // its MinSize set to zero. A zero MinSize is read as hidden, and the panel is shown
            // again with MinSize 15. A panel that starts with MinSize 0 is therefore shown on the
            // first call.
            if(第几个面版==1)
            {
                if (分割容器.Panel1MinSize != 0)
                {

                    分割容器.Panel1Collapsed = true;
                    分割容器.Panel1MinSize = 0;

                }
                else
                {
                    分割容器.Panel1Collapsed = false;

                    分割容器.Panel1MinSize = 15;
                }
            }
            else
            {

                // Any 第几个面版 other than 1, including 0 or 3, acts on Panel2.
                if (分割容器.Panel2MinSize != 0)
                {

                    分割容器.Panel2Collapsed = true;
                    分割容器.Panel2MinSize = 0;

                }
                else
                {

                    分割容器.Panel2Collapsed = false;
                    分割容器.Panel2MinSize = 15;
                }


            }
                    
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ycmb隐藏面版(this SplitContainer 分割容器, int 第几个面版)
        {
            // Only hides: a panel whose MinSize is already 0 is taken as hidden and left alone, so
            // repeated calls change nothing.
            if (第几个面版 == 1)
            {
                if (分割容器.Panel1MinSize != 0)
                {
                    分割容器.Panel1Collapsed = true;
                    分割容器.Panel1MinSize = 0;
                }
                else
                {
                    return;
                }
            }
            else
            {

                if (分割容器.Panel2MinSize != 0)
                {
                    分割容器.Panel2Collapsed = true;
                    分割容器.Panel2MinSize = 0;
                }
                else
                {

                    return;
                }


            }

        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void xsmb显示面版(this SplitContainer 分割容器, int 第几个面版)
        {
            if (第几个面版 == 1)
            {
                // Only shows a panel marked hidden by a zero MinSize and sets its MinSize back to
                // 15; a visible panel is left untouched.
                if (分割容器.Panel1MinSize == 0)
                {

                    分割容器.Panel1Collapsed = false;

                    分割容器.Panel1MinSize = 15;
                }
                else
                {
                    return;
                }
            }
            else
            {

                if (分割容器.Panel2MinSize == 0)
                {

                    分割容器.Panel2Collapsed = false;
                    分割容器.Panel2MinSize = 15;
                }

                else
                {
                    return;
                }
            }

        }

        /// <summary>
        /// Binds one container to the SplitterMoved handler, so 移动后保存 saves under that container's
        /// Name whichever container raised the event.
        /// </summary>
        private sealed class 分割线保存
        {
            public SplitContainer 分割容器;

            public void 移动后保存(object sender, SplitterEventArgs e)
            {
                // Stores SplitX as text under the same Name plus 宽 key that the load methods read,
                // so the next load restores this position.
                mokuai.exe激活锁定_数据库.cdcz写缓存数据(分割容器.Name + "宽", e.SplitX.ToString());
                // Sets the splitter back to one pixel wide and repaints after each move.
                分割容器.SplitterWidth = 1;
                分割容器.Refresh();
            }
        }

    }
}
