/*
 * Shared WinForms helpers. One resets input controls across a container's whole control tree. The
 * other builds a skinned context menu for a control from the rows Common.ShowConMS returns for a
 * window name, and sends every item's click to one supplied handler.
 */
using CCWin.SkinControl;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GALSALOR.Properties;

namespace GALSALOR
{
    /// <summary>
    /// 控件公共方法：清空控件值、生成右键菜单
    /// </summary>
    public class CtrEvent
    {
        /// <summary>
        /// Clears input values in the given container and, recursively, in every nested container.
        /// A control that has children is only descended into, never cleared itself; a grid's
        /// children are its scroll bars, so a grid is cleared.
        /// </summary>
        public static void ClearControlValue(Control parContainer)
        {
            for (int i = 0; i < parContainer.Controls.Count; i++)
            {
                // 如果容器继续包含容器
                if (parContainer.Controls[i].HasChildren && !(parContainer.Controls[i] is DataGridView))
                {
                    ClearControlValue(parContainer.Controls[i]);
                }
                else
                {
                    // Matching is on the exact runtime type name, so a subclass, such as a skinned
                    // text box, has a different name and is left unchanged.
                    switch (parContainer.Controls[i].GetType().Name)
                    {
                        case "TextBox":
                            ((TextBox)parContainer.Controls[i]).Text = "";
                            break;
                        case "RadioButton":
                            ((RadioButton)parContainer.Controls[i]).Checked = false;
                            break;
                        case "CheckBox":
                            ((CheckBox)parContainer.Controls[i]).Checked = false;
                            break;
                        case "ComboBox":
                            ((ComboBox)parContainer.Controls[i]).Text = "";
                            ((ComboBox)parContainer.Controls[i]).SelectedIndex = -1;
                            break;
                        case "DataGridView":
                            ((DataGridView)parContainer.Controls[i]).DataSource = null;
                            break;
                        case "ListBox":
                            ((ListBox)parContainer.Controls[i]).Items.Clear();
                            break;
                        case "DateTimePicker":
                            ((DateTimePicker)parContainer.Controls[i]).Checked = false;
                            break;
                    }
                }
            }
        }
        /// <summary>
        /// 右键菜单
        /// </summary>
        public static void ConteMs(Control ct, string winname,EventHandler but)
        {
            DataTable dtMs = null;
            SkinContextMenuStrip MsOpt = new SkinContextMenuStrip();
            // Each row is expected to supply ButtonName, BtnCode and Icon columns; a null table
            // gives an empty menu.
            dtMs = Common.ShowConMS(winname);
            if (dtMs != null)
            {
                for (int i = 0; i < dtMs.Rows.Count; i++)
                {
                    ToolStripMenuItem tsm = new ToolStripMenuItem();
                    tsm.Text = dtMs.Rows[i]["ButtonName"].ToString();
                    // The item name carries BtnCode so that the single shared handler can tell
                    // items apart through the sender it receives.
                    tsm.Name = dtMs.Rows[i]["BtnCode"].ToString();
                    // The Icon text is looked up as a resource name; a name with no matching
                    // resource gives null, and the item then has no image.
                    tsm.Image = (Image)Resources.ResourceManager.GetObject(dtMs.Rows[i]["Icon"].ToString(), null);
                    // Every item calls the same delegate, with the clicked item as sender.
                    tsm.Click += new EventHandler(but.Invoke);
                    MsOpt.Items.Add(tsm);
                }
            }
            // The new menu is assigned even when it has no items, and it replaces any menu the
            // control already had.
            ct.ContextMenuStrip = MsOpt;
        }
    }
}
