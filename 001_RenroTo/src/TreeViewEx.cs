using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace RenroTo
{
	/// <summary>
	/// Contact tree of the main window: groups at the root (Tag "C..."), users below them (Tag "U...",
	/// the id on the wire), ImageIndex = status (0 group, 1 offline, 2 online, 3 away, 4 busy).
	/// </summary>
	public class TreeViewEx : TreeView
	{
		private MainFrame m_Parent;
		private TreeNode m_DragNode;

		public void SetInit(MainFrame owner)
		{
			m_Parent = owner;

			ImageList imageList = new ImageList();
			Color[] colors = { Color.SteelBlue, Color.Gray, Color.LimeGreen, Color.Orange, Color.Red };
			foreach (Color color in colors)
			{
				Bitmap bmp = new Bitmap(16, 16);
				using (Graphics g = Graphics.FromImage(bmp))
				using (Brush brush = new SolidBrush(color))
				{
					g.FillEllipse(brush, 3, 3, 10, 10);
				}
				imageList.Images.Add(bmp);
			}
			ImageList = imageList;

			ItemDrag += new ItemDragEventHandler(OnItemDragNode);
			DragOver += new DragEventHandler(OnDragOverNode);
			DragDrop += new DragEventHandler(OnDragDropNode);
		}

		protected override void OnDrawNode(DrawTreeNodeEventArgs e)
		{
			bool isSelected = (e.State & TreeNodeStates.Selected) != 0 && Focused;
			if (isSelected)
			{
				e.Graphics.FillRectangle(SystemBrushes.Highlight, e.Bounds);
			}
			TextRenderer.DrawText(e.Graphics, e.Node.Text, e.Node.NodeFont ?? Font, e.Bounds,
				isSelected ? SystemColors.HighlightText : ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix);
			base.OnDrawNode(e);
		}

		/// <summary>
		/// Rebuilds the tree from records "groupCode M groupName M userId M userName M status", separated
		/// by DELIM_L. A group without users has an empty userId.
		/// </summary>
		public void SetUsersList(string body)
		{
			BeginUpdate();
			Nodes.Clear();
			foreach (string record in body.Split(Convert.ToChar(Define.DELIM_L)))
			{
				string[] f = record.Split(Convert.ToChar(Define.DELIM_M));
				if (f.Length < 5) continue;

				TreeNode group = FindRoot(f[0]);
				if (group == null)
				{
					group = Nodes.Add(f[1]);
					group.Tag = f[0];
					group.ImageIndex = group.SelectedImageIndex = 0;
				}
				if (f[2].Length > 0)
				{
					TreeNode user = group.Nodes.Add(f[3]);
					user.Tag = f[2];
					user.ImageIndex = user.SelectedImageIndex = Convert.ToInt32(f[4]);
				}
			}
			ExpandAll();
			EndUpdate();
		}

		/// <summary>
		/// Records "userId M status", separated by DELIM_L; every node of the user gets the status.
		/// </summary>
		public void SetUsersStatus(string body)
		{
			foreach (string record in body.Split(Convert.ToChar(Define.DELIM_L)))
			{
				string[] f = record.Split(Convert.ToChar(Define.DELIM_M));
				if (f.Length < 2) continue;

				foreach (TreeNode group in Nodes)
				{
					foreach (TreeNode user in group.Nodes)
					{
						if (user.Tag.ToString() == f[0])
						{
							user.ImageIndex = user.SelectedImageIndex = Convert.ToInt32(f[1]);
						}
					}
				}
			}
			Invalidate();
		}

		/// <summary>
		/// Checked users with at least status nMode, without myself and repeats:
		/// "name1,name2+id1,id2|id1,id2", with ",myId" added to the second part when nMode is 2 (chat).
		/// null when nobody qualifies.
		/// </summary>
		public string GetCheckedIds(string myId, int nMode)
		{
			ArrayList ids = new ArrayList();
			ArrayList names = new ArrayList();
			foreach (TreeNode group in Nodes)
			{
				foreach (TreeNode user in group.Nodes)
				{
					string id = user.Tag.ToString();
					if (user.Checked && id.IndexOf("U") >= 0 && user.ImageIndex >= nMode && id != "U" + myId && !ids.Contains(id))
					{
						ids.Add(id);
						names.Add(user.Text);
					}
				}
			}
			if (ids.Count == 0)
			{
				return null;
			}

			string strIds = String.Join(",", (string[])ids.ToArray(typeof(string)));
			string strNames = String.Join(",", (string[])names.ToArray(typeof(string)));
			return strNames + "+" + strIds + "|" + strIds + (nMode == 2 ? "," + myId : "");
		}

		public TreeNode GetSelectedNode(Point p)
		{
			TreeNode node = GetNodeAt(p);
			if (node != null)
			{
				SelectedNode = node;
			}
			return node;
		}

		public void SetRenameRoot(TreeNode clone, string title)
		{
			TreeNode group = FindRoot(clone.Tag.ToString());
			if (group != null)
			{
				group.Text = title;
				SaveGroup("U", group);
			}
		}

		public void RemoveNode(TreeNode clone)
		{
			TreeNode group = FindRoot(clone.Tag.ToString());
			if (group != null)
			{
				Nodes.Remove(group);
				SaveGroup("D", group);
			}
		}

		/// <summary>
		/// New group with a code not yet in the tree.
		/// </summary>
		public void AddRoot(string title)
		{
			int nCode = Nodes.Count;
			while (FindRoot("C" + nCode) != null)
			{
				nCode++;
			}
			TreeNode group = Nodes.Add(title);
			group.Tag = "C" + nCode;
			group.ImageIndex = group.SelectedImageIndex = 0;
			SaveGroup("I", group);
		}

		private TreeNode FindRoot(string tag)
		{
			foreach (TreeNode group in Nodes)
			{
				if (group.Tag.ToString() == tag)
				{
					return group;
				}
			}
			return null;
		}

		// type I (insert), U (update name and members), D (delete)
		private void SaveGroup(string type, TreeNode group)
		{
			string memberIds = "";
			foreach (TreeNode user in group.Nodes)
			{
				memberIds += (memberIds.Length > 0 ? "," : "") + user.Tag.ToString();
			}
			m_Parent.m_XSocket.REQ_SaveGroupList(type, memberIds, group.Text, group.Tag.ToString());
		}

		#region drag-drop: moves a user to another group
		private void OnItemDragNode(object sender, ItemDragEventArgs e)
		{
			m_DragNode = (TreeNode)e.Item;
			if (m_DragNode.Parent != null)
			{
				DoDragDrop(m_DragNode, DragDropEffects.Move);
			}
		}

		private void OnDragOverNode(object sender, DragEventArgs e)
		{
			e.Effect = m_DragNode != null ? DragDropEffects.Move : DragDropEffects.None;
		}

		private void OnDragDropNode(object sender, DragEventArgs e)
		{
			TreeNode target = GetNodeAt(PointToClient(new Point(e.X, e.Y)));
			if (m_DragNode == null || target == null)
			{
				return;
			}
			TreeNode to = target.Parent ?? target;
			TreeNode from = m_DragNode.Parent;
			if (to != from)
			{
				from.Nodes.Remove(m_DragNode);
				to.Nodes.Add(m_DragNode);
				SaveGroup("U", from);
				SaveGroup("U", to);
				to.Expand();
			}
			m_DragNode = null;
		}
		#endregion
	}
}
