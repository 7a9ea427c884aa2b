/*
 * Lets the user pick which list columns of a customer or corporation screen are shown or hidden,
 * and in what order. A caller passes screen objects to SaveCustData, which loads the saved column
 * string into a shown list and a hidden list. Arrow labels move entries between the lists and
 * reorder the shown ones. Saving rebuilds the comma-separated string, stores it in application
 * settings and on the first non-null screen, reapplies its columns, reloads it and disposes the
 * form.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CustEx.Common;
using static CustEx.Common.Commons;
using CustEx.Properties;

#endregion

namespace CustEx
{
    public class Config : Form
    {
        #region Form 컨트롤 영역 - Designer.cs 에서 이관 by 2020.08.04

        private IContainer components;
        private GroupBox group1;
        private ListBox hideList;
        private Label label1;
        private Label label2;
        private ListBox viewList;
        private Label btnLeft;
        private Label btnUp;
        private Label btnDown;
        private Label btnRight;
        private PulseButton.PulseButton btnReg;

        #endregion

        /// <summary>
        /// Screens whose columns are being set; saveUserConfig checks them in declaration order and
        /// updates only the first non-null one.
        /// </summary>
        public CustData1 mCustData1;
        public CustData2 mCustData2;
        public CustData3 mCustData3;
        public CustData4 mCustData4;
        public CustData5 mCustData5;
        public CustData6 mCustData6;
        public CorpData1 mCorpData1;
        private string mType;

        /// <summary>
        /// Frees the designer container only on an explicit dispose, then lets the base Form
        /// release its own handles.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            group1 = new GroupBox();
            btnDown = new Label();
            btnUp = new Label();
            btnRight = new Label();
            btnLeft = new Label();
            hideList = new ListBox();
            viewList = new ListBox();
            label1 = new Label();
            label2 = new Label();
            btnReg = new PulseButton.PulseButton();
            group1.SuspendLayout();
            SuspendLayout();

            group1.Controls.Add(btnDown);
            group1.Controls.Add(btnUp);
            group1.Controls.Add(btnRight);
            group1.Controls.Add(btnLeft);
            group1.Controls.Add(hideList);
            group1.Controls.Add(viewList);
            group1.Controls.Add(label1);
            group1.Controls.Add(label2);
            group1.ForeColor = SystemColors.GradientActiveCaption;
            group1.Location = new Point(13, 6);
            group1.Name = "group1";
            group1.Size = new Size(297, 284);
            group1.TabIndex = 1;
            group1.TabStop = false;
            group1.Text = "컬럼설정";

            btnDown.BackColor = SystemColors.Info;
            btnDown.BorderStyle = BorderStyle.FixedSingle;
            btnDown.Cursor = Cursors.Hand;
            btnDown.ForeColor = SystemColors.GradientInactiveCaption;
            btnDown.Location = new Point(70, 258);
            btnDown.Name = "btnDown";
            btnDown.Size = new Size(20, 20);
            btnDown.TabIndex = 297;
            btnDown.Text = "▼";
            btnDown.TextAlign = ContentAlignment.MiddleCenter;
            btnDown.Click += btnDown_Click;

            btnUp.BackColor = SystemColors.Info;
            btnUp.BorderStyle = BorderStyle.FixedSingle;
            btnUp.Cursor = Cursors.Hand;
            btnUp.ForeColor = SystemColors.GradientInactiveCaption;
            btnUp.Location = new Point(44, 258);
            btnUp.Name = "btnUp";
            btnUp.Size = new Size(20, 20);
            btnUp.TabIndex = 295;
            btnUp.Text = "▲";
            btnUp.TextAlign = ContentAlignment.MiddleCenter;
            btnUp.Click += btnUp_Click;

            btnRight.BackColor = SystemColors.Info;
            btnRight.BorderStyle = BorderStyle.FixedSingle;
            btnRight.Cursor = Cursors.Hand;
            btnRight.ForeColor = SystemColors.GradientInactiveCaption;
            btnRight.Location = new Point(139, 140);
            btnRight.Name = "btnRight";
            btnRight.Size = new Size(20, 20);
            btnRight.TabIndex = 296;
            btnRight.Text = "▶";
            btnRight.TextAlign = ContentAlignment.MiddleCenter;
            btnRight.Click += btnRight_Click;

            btnLeft.BackColor = SystemColors.Info;
            btnLeft.BorderStyle = BorderStyle.FixedSingle;
            btnLeft.Cursor = Cursors.Hand;
            btnLeft.ForeColor = SystemColors.GradientInactiveCaption;
            btnLeft.Location = new Point(139, 111);
            btnLeft.Name = "btnLeft";
            btnLeft.Size = new Size(20, 20);
            btnLeft.TabIndex = 295;
            btnLeft.Text = "◀";
            btnLeft.TextAlign = ContentAlignment.MiddleCenter;
            btnLeft.Click += btnLeft_Click;

            hideList.FormattingEnabled = true;
            hideList.ItemHeight = 12;
            hideList.Location = new Point(171, 35);
            hideList.Name = "hideList";
            hideList.SelectionMode = SelectionMode.MultiExtended;
            hideList.Size = new Size(120, 220);
            hideList.TabIndex = 19;

            viewList.FormattingEnabled = true;
            viewList.ItemHeight = 12;
            viewList.Location = new Point(6, 35);
            viewList.Name = "viewList";
            viewList.SelectionMode = SelectionMode.MultiExtended;
            viewList.Size = new Size(120, 220);
            viewList.TabIndex = 18;

            label1.AutoSize = true;
            label1.ForeColor = Color.ForestGreen;
            label1.Location = new Point(202, 17);
            label1.Name = "label1";
            label1.Size = new Size(65, 12);
            label1.TabIndex = 17;
            label1.Text = "*숨김필드*";

            label2.AutoSize = true;
            label2.ForeColor = Color.ForestGreen;
            label2.Location = new Point(34, 17);
            label2.Name = "label2";
            label2.Size = new Size(65, 12);
            label2.TabIndex = 16;
            label2.Text = "*보임필드*";

            btnReg.ButtonColorBottom = Color.LightSkyBlue;
            btnReg.ButtonColorTop = Color.DodgerBlue;
            btnReg.CornerRadius = 3;
            btnReg.Cursor = Cursors.Hand;
            btnReg.ForeColor = SystemColors.ControlLightLight;
            btnReg.Location = new Point(229, 296);
            btnReg.Name = "btnReg";
            btnReg.PulseSpeed = 1000f;
            btnReg.PulseWidth = 1;
            btnReg.ShapeType = PulseButton.PulseButton.Shape.Rounded;
            btnReg.Size = new Size(75, 22);
            btnReg.TabIndex = 17;
            btnReg.Text = "설정저장";
            btnReg.UseVisualStyleBackColor = true;
            btnReg.Click += btnReg_Click;

            AutoScaleDimensions = new SizeF(7F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.ControlLightLight;
            ClientSize = new Size(324, 325);
            Controls.Add(btnReg);
            Controls.Add(group1);
            DoubleBuffered = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Config";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "설정";

            group1.ResumeLayout(false);
            group1.PerformLayout();
            ResumeLayout(false);
        }

        public Config()
        {
            // Enables buffered, fully user-painted drawing before the controls are built, to
            // reduce flicker.
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);

            InitializeComponent();
        }

        /// <summary>
        /// Keeps the screen references for saveUserConfig, then fills both lists for the given type
        /// and page.
        /// </summary>
        public void SaveCustData(CustData1 pData1, CustData2 pData2, CustData3 pData3, CustData4 pData4,
            CustData5 pData5, CustData6 pData6, CorpData1 pData7, string pType, string pPage, int pNum)
        {
            mCustData1 = pData1;
            mCustData2 = pData2;
            mCustData3 = pData3;
            mCustData4 = pData4;
            mCustData5 = pData5;
            mCustData6 = pData6;
            mCorpData1 = pData7;
            mType = pType;

            bindColumList(pType, pPage, pNum);
        }

        /// <summary>
        /// Each entry is fields joined by '|': field 0 is the column name shown in the list, and
        /// field 3 is "H" for hidden or anything else for shown.
        /// </summary>
        private void bindColumList(string pType, string pPage, int pNum)
        {
            // Both lists share ItemSet's member names, so items can move between them unchanged.
            hideList.DisplayMember = ItemSet.DisplayMember;
            hideList.ValueMember = ItemSet.ValueMember;
            viewList.DisplayMember = hideList.DisplayMember;
            viewList.ValueMember = hideList.ValueMember;

            try
            {
                var array = Commons.GetUserConfig(pType, pPage, "U").Split(',');
                // Entries before index pNum are not listed; with pNum 2, entries 0 and 1 are
                // skipped.
                for (var i = pNum; i < array.Length; i++)
                {
                    // The whole entry is kept as the value, so width and alignment survive the
                    // round trip to saveUserConfig.
                    var item = new ItemSet(array[i].Split('|')[0], array[i]);
                    if (array[i].Split('|')[3].Equals("H"))
                        hideList.Items.Add(item);
                    else
                        viewList.Items.Add(item);
                }
            }
            catch (Exception)
            {
                // Entries already taken from the user config give way to the defaults.
                hideList.Items.Clear();
                viewList.Items.Clear();
                // The defaults load has no handler of its own, so an error here propagates to the
                // caller.
                var array = Commons.GetUserConfig(pType, pPage, "D").Split(',');
                for (var i = pNum; i < array.Length; i++)
                {
                    var item = new ItemSet(array[i].Split('|')[0], array[i]);
                    if (array[i].Split('|')[3].Equals("H"))
                        hideList.Items.Add(item);
                    else
                        viewList.Items.Add(item);
                }
            }
        }

        /// <summary>
        /// Builds the shown entries first, then the hidden ones, so list order becomes column
        /// order.
        /// </summary>
        private void saveUserConfig()
        {
            string viewValue = "";
            // These two entries are always written first, whatever pNum skipped on load.
            viewValue = "custseq|0|Left|S,hiddenId|0|Left|S,";

            for (var i = 0; i < viewList.Items.Count; i++)
            {
                var item = (ItemSet) viewList.Items[i];
                // Forces the visibility flag to match the list: "name|100|Left|H" becomes
                // "name|100|Left|S".
                viewValue += item.Value.ToString().Replace("|H", "|S") + ",";
            }

            for (var i = 0; i < hideList.Items.Count; i++)
            {
                var item = (ItemSet) hideList.Items[i];
                viewValue += item.Value.ToString().Replace("|S", "|H") + ",";
            }

            //마지막값 제거
            viewValue = viewValue.Substring(0, viewValue.Length - 1);

            // Only one branch runs, so at most one screen receives the new string.
            if (mCustData1 != null)
            {
                Settings.Default.CustData1 = viewValue;
                mCustData1.mUserConfig = viewValue;
                Commons.SetListColumn(mCustData1.GetListCust(), mCustData1.mUserConfig);
                mCustData1.SelectCustReload();
            }
            else if (mCustData2 != null)
            {
                Settings.Default.CustData2 = viewValue;
                mCustData2.mUserConfig = viewValue;
                Commons.SetListColumn(mCustData2.GetListCust(), mCustData2.mUserConfig);
                mCustData2.SelectCustReload();
            }
            else if (mCustData3 != null)
            {
                Settings.Default.CustData3 = viewValue;
                mCustData3.mUserConfig = viewValue;
                Commons.SetListColumn(mCustData3.GetListCust(), mCustData3.mUserConfig);
                mCustData3.SelectCustReload();
            }
            else if (mCustData4 != null)
            {
                Settings.Default.CustData4 = viewValue;
                mCustData4.mUserConfig = viewValue;
                Commons.SetListColumn(mCustData4.GetListCust(), mCustData4.mUserConfig);
                mCustData4.SelectCustReload();
            }
            else if (mCustData5 != null)
            {
                Settings.Default.CustData5 = viewValue;
                mCustData5.mUserConfig = viewValue;
                Commons.SetListColumn(mCustData5.GetListCust(), mCustData5.mUserConfig);
                mCustData5.SelectCustReload();
            }
            else if (mCustData6 != null)
            {
                Settings.Default.CustData6 = viewValue;
                mCustData6.mUserConfig = viewValue;
                Commons.SetListColumn(mCustData6.GetListCust(), mCustData6.mUserConfig);
                mCustData6.SelectCustReload();
            }
            else if (mCorpData1 != null)
            {
                Settings.Default.CorpData1 = viewValue;
                mCorpData1.mUserConfig = viewValue;
                Commons.SetListColumn(mCorpData1.GetListCust(), mCorpData1.mUserConfig);
                mCorpData1.SelectCorpReload();
            }

            // Persists every settings value changed above.
            Settings.Default.Save();

            // Closes the form once the new layout has been applied.
            Dispose();
        }

        #region 이벤트 - Designer.cs 에서 이관 by2020.08.04

        /// <summary>
        /// Moves selected hidden entries to the end of the shown list.
        /// </summary>
        private void btnLeft_Click(object sender, EventArgs e)
        {
            if (hideList.SelectedItems.Count == 0)
            {
                MessageBox.Show("선택된 대상이 없습니다", "설정");
                return;
            }

            // New copies are added before any removal, because removing items changes
            // SelectedItems.
            for (var i = 0; i < hideList.SelectedItems.Count; i++)
            {
                var item = (ItemSet) hideList.SelectedItems[i];
                viewList.Items.Add(new ItemSet(item.Text.ToString(), item.Value.ToString()));
            }

            // The count is captured first; each pass removes the lowest selected index, so with
            // three selected items three removals take out exactly those.
            for (int i = hideList.SelectedItems.Count, k = 0; k < i; k++)
                hideList.Items.RemoveAt(hideList.SelectedIndex);
        }

        /// <summary>
        /// Mirror of btnLeft_Click: moves selected shown entries to the end of the hidden list.
        /// </summary>
        private void btnRight_Click(object sender, EventArgs e)
        {
            if (viewList.SelectedItems.Count == 0)
            {
                MessageBox.Show("선택된 대상이 없습니다", "설정");
                return;
            }

            for (var i = 0; i < viewList.SelectedItems.Count; i++)
            {
                var item = (ItemSet) viewList.SelectedItems[i];
                hideList.Items.Add(new ItemSet(item.Text.ToString(), item.Value.ToString()));
            }

            for (int i = viewList.SelectedItems.Count, k = 0; k < i; k++)
                viewList.Items.RemoveAt(viewList.SelectedIndex);
        }

        /// <summary>
        /// Moves each selected shown entry up by one place, working from the top selection down.
        /// </summary>
        private void btnUp_Click(object sender, EventArgs e)
        {
            if (viewList.SelectedItems.Count == 0)
            {
                MessageBox.Show("선택된 대상이 없습니다", "설정");
                return;
            }

            for (var i = 0; i < viewList.SelectedItems.Count; i++)
            {
                var index = viewList.SelectedIndices[i];
                var item = viewList.SelectedItems[i];

                // A selection already at the top ends the whole loop, so nothing below it moves
                // either.
                if (index <= 0) break;
                // Removing and reinserting at index - 1 swaps the entry with the one above;
                // setting SelectedIndex selects the moved entry at its new place.
                viewList.Items.RemoveAt(index);
                viewList.Items.Insert(index - 1, item);
                viewList.SelectedIndex = index - 1;
            }
        }

        /// <summary>
        /// Moves selected shown entries down by one place, starting from the bottom selection so
        /// moved items do not pass over ones still to be handled.
        /// </summary>
        private void btnDown_Click(object sender, EventArgs e)
        {
            if (viewList.SelectedItems.Count == 0)
            {
                MessageBox.Show("선택된 대상이 없습니다", "설정");
                return;
            }

            for (var i = viewList.SelectedItems.Count - 1; i >= 0; i--)
            {
                var index = viewList.SelectedIndices[i];
                var item = viewList.SelectedItems[i];

                // A selection on the last row ends the loop, so none of the selections above it
                // move.
                if (index >= viewList.Items.Count - 1) break;
                viewList.Items.RemoveAt(index);
                viewList.Items.Insert(index + 1, item);
                viewList.SelectedIndex = index + 1;
            }
        }

        /// <summary>
        /// Saving also disposes the form, so the dialog closes on this click.
        /// </summary>
        private void btnReg_Click(object sender, EventArgs e)
        {
            saveUserConfig();
        }

        #endregion
    }
}
