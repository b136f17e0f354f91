/*
 * A user control that pairs a variable tree with a value box, Read and Write buttons, a "Start
 * Read" button and a hidden CM0–CM31 selector, all laid out in the designer half. The Read button,
 * a double-click on the tree and Read_Timer_Tick all run ReadVar. The "Cross-Thread GUI Commands"
 * region lets code on any thread change the tree, texts, visibility, enabled state and combo
 * boxes. Each helper checks InvokeRequired and re-calls itself through Invoke, which blocks the
 * caller until the UI thread has made the change.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ControllerPort
{
    public partial class VarTree : UserControl
    {
        public VarTree()
        {
        }

        public int ControllerNum
        {
            get
            {
                return -1;
            }
            set
            {
            }
        }

        void VarsVT_AfterSelect(object sender, TreeViewEventArgs e)
        {
        }

        void ReadVar(object sender, EventArgs e)
        {
        }

        void WriteVar(object sender, EventArgs e)
        {
        }

        void cm_Timer_Tick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The timer's sender and arguments pass straight through, so a timed read goes down the
        /// same path as a click on the Read button.
        /// </summary>
        void Read_Timer_Tick(object sender, EventArgs e)
        {
            ReadVar(sender, e);
        }

        void ContinuousReadBtn_Click(object sender, EventArgs e)
        {
        }

        #region "Cross-Thread GUI Commands"

        public delegate void GUI_VT_ClearCallback(TreeView Tv);
        /// <summary>
        /// When called off the UI thread, Invoke re-enters this same method on the UI thread. There
        /// InvokeRequired is false and the else branch clears the nodes.
        /// </summary>
        void GUI_VT_Clear(TreeView Tv)
        {
            if (Tv.InvokeRequired)
            {
                Tv.Invoke(new GUI_VT_ClearCallback(GUI_VT_Clear), new object[] { Tv });
            }
            else
            {
                Tv.Nodes.Clear();
            }
        }

        public delegate void GUI_VT_AddNodeCallback(TreeView Tv, string Node);
        void GUI_VT_AddNode(TreeView Tv, string Node)
        {
            if (Tv.InvokeRequired)
            {
                Tv.Invoke(new GUI_VT_AddNodeCallback(GUI_VT_AddNode), new object[] { Tv, Node });
            }
            else
            {
                Tv.Nodes.Add(Node);
            }
        }

        public delegate void GUI_VT_NodeColorCallback(TreeView Tv, int node, Color color);
        /// <summary>
        /// The node argument is an index into the top-level nodes only, so an index past the last
        /// root node throws ArgumentOutOfRangeException.
        /// </summary>
        void GUI_VT_NodeColor(TreeView Tv, int node, Color color)
        {
            if (Tv.InvokeRequired)
            {
                Tv.Invoke(new GUI_VT_NodeColorCallback(GUI_VT_NodeColor), new object[] { Tv, node, color });
            }
            else
            {
                Tv.Nodes[node].BackColor = color;
            }
        }

        public delegate void GUI_VT_AddSubnodeCallback(TreeView Tv, int node, string nodetext);
        /// <summary>
        /// The new child goes under the top-level node at index node. For example, node 0 appends
        /// to the first root's children.
        /// </summary>
        void GUI_VT_AddSubnode(TreeView Tv, int node, string nodeText)
        {
            if (Tv.InvokeRequired)
            {
                Tv.Invoke(new GUI_VT_AddSubnodeCallback(GUI_VT_AddSubnode), new object[] { Tv, node, nodeText });
            }
            else
            {
                Tv.Nodes[node].Nodes.Add(nodeText);
            }
        }

        public delegate void GUI_VT_AddSubSubnodeCallback(TreeView Tv, int node, int subNode, string nodetext);
        /// <summary>
        /// The new node is placed two levels down. For example, node 2 and subNode 1 add it under
        /// the second child of the third root node.
        /// </summary>
        void GUI_VT_AddSubSubnode(TreeView Tv, int node, int subNode, string nodeText)
        {
            if (Tv.InvokeRequired)
            {
                Tv.Invoke(new GUI_VT_AddSubSubnodeCallback(GUI_VT_AddSubSubnode), new object[] { Tv, node, subNode, nodeText });
            }
            else
            {
                Tv.Nodes[node].Nodes[subNode].Nodes.Add(nodeText);
            }
        }

        void GUI_SetText(Control cntrl, string text)
        {
            if (cntrl.InvokeRequired)
            {
                // This marshals through this control rather than through cntrl. The InvokeRequired
                // check is still made on cntrl itself.
                this.Invoke(new Action<Control, string>(GUI_SetText), new object[] { cntrl, text });
            }
            else
            {
                cntrl.Text = text;
            }
        }

        void GUI_SetVisible(Control cntrl, bool visible)
        {
            if (cntrl.InvokeRequired)
            {
                this.Invoke(new Action<Control, bool>(GUI_SetVisible), new object[] { cntrl, visible });
            }
            else
            {
                cntrl.Visible = visible;
            }
        }

        void GUI_SetEnabled(Control cntrl, bool enabled)
        {
            if (cntrl.InvokeRequired)
            {
                this.Invoke(new Action<Control, bool>(GUI_SetEnabled), new object[] { cntrl, enabled });
            }
            else
            {
                cntrl.Enabled = enabled;
            }
        }

        public delegate void GUI_Cmb_SetItemsCallback(ComboBox cmb, string[] items);
        void GUI_Cmb_SetItems(ComboBox cmb, string[] items)
        {
            if (cmb.InvokeRequired)
            {
                cmb.Invoke(new GUI_Cmb_SetItemsCallback(GUI_Cmb_SetItems), new object[] { cmb, items });
            }
            else
            {
                // The combo box is cleared before the new items are added, so its list is replaced
                // rather than extended.
                cmb.Items.Clear();
                cmb.Items.AddRange(items);
            }
        }

        public delegate void GUI_Cmb_SetIndexCallback(ComboBox cmb, int index);
        void GUI_Cmb_SetIndex(ComboBox cmb, int index)
        {
            if (cmb.InvokeRequired)
            {
                cmb.Invoke(new GUI_Cmb_SetIndexCallback(GUI_Cmb_SetIndex), new object[] { cmb, index });
            }
            else
            {
                // An index of -1 clears the selection, while an index at or past the item count
                // throws ArgumentOutOfRangeException.
                cmb.SelectedIndex = index; ;
            }
        }
        #endregion
    }
}
