/*
 * Builds the customer, mileage, corporation and place list screens on top of CustList, each
 * setting its query type, page, download menu number, search items and top buttons in its
 * constructor. The hosting list calls the subclass's SelectList on every reload, passing the
 * branch, the chosen search item and the search text to a different CustMngBiz query per screen.
 * CustData1 to 9 share CustDataList and differ only in their page string and in which buttons the
 * page number unlocks. CustData6 adds a group combo that sets the shared mGroup before each
 * reload. Place reruns its search when a driver is picked in PlaceDriverList.
 */
#region Imports

using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CustEx.Common;

#endregion

namespace CustEx
{
    /// <summary>
    /// 고객목록 화면 (CustData1~9 공통) : SelectCust
    /// </summary>
    public class CustDataList : CustList
    {
        /// <summary>
        /// Group id sent to SelectCust; it stays empty except in CustData6, where SelectGroupReload
        /// and the combo handler set it.
        /// </summary>
        protected string mGroup = "";

        public CustDataList(string pPage)
        {
            mType = "CustData";
            mPage = pPage;
            mMenuSeq = 1;
            mFileTitle = "고객목록";

            // Arguments are (display, value) pairs, so this makes four search items, the first
            // with an empty value.
            SetSearchItems("전체", "", "고객명", "고객명", "고객번호", "고객번호", "메모", "메모");

            // Buttons flow in the order they are added, so the download button always comes first;
            // pages 7 to 9 get only this one.
            AddButton("파일다운", btnDown_Click);
            // 컬럼설정은 Settings 에 자리가 있는 화면(1~6)만
            if (Convert.ToInt32(pPage) <= 6)
            {
                AddButton("컬럼설정", btnConfig_Click);
                AddButton("불량기사", btnBad_Click);
                AddButton("그룹변경", btnGroup_Click);
                AddButton("고객명변경", btnName_Click);
                AddButton("마일리지", btnMileage_Click);
            }
            // Pages 1 and 6 also get the history button, placed after the page 1 to 6 buttons.
            if (pPage == "1" || pPage == "6")
                AddButton("이력등록", btnHisRegs_Click);
        }

        protected override DataSet SelectList(CustMngBiz biz)
        {
            // Only the page, branch, group, search item, search text, union and database name vary
            // here; the other arguments are fixed empty strings or flags.
            return biz.SelectCust(mPage, "", "", "", mUserInfo.mBranchID, "", "", "", mGroup, "", "", "", "", "", "", "", "", "", "", "",
                "", "", "", "", "", "", SearchItemValue(), searchValue.Text, "", "", false, false, "", "", "", "", "N",
                mUserInfo.mBranchID, mUserInfo.mUnionID, 'N', mDbName);
        }
    }

    /// <summary>
    /// Each page class only fixes the page string; page 6 has its own class below because it adds
    /// group handling.
    /// </summary>
    public class CustData1 : CustDataList { public CustData1() : base("1") { } }
    public class CustData2 : CustDataList { public CustData2() : base("2") { } }
    public class CustData3 : CustDataList { public CustData3() : base("3") { } }
    public class CustData4 : CustDataList { public CustData4() : base("4") { } }
    public class CustData5 : CustDataList { public CustData5() : base("5") { } }
    public class CustData7 : CustDataList { public CustData7() : base("7") { } }
    public class CustData8 : CustDataList { public CustData8() : base("8") { } }
    public class CustData9 : CustDataList { public CustData9() : base("9") { } }

    /// <summary>
    /// 그룹별 고객 : 그룹을 고르면 그 그룹의 고객, 그룹생성/그룹수정
    /// </summary>
    public class CustData6 : CustDataList
    {
        /// <summary>
        /// DropDownList style means only listed groups can be chosen, so mGroup always holds a
        /// value from the bound table.
        /// </summary>
        private ComboBox groupList = new ComboBox();

        public CustData6() : base("6")
        {
            groupList.DropDownStyle = ComboBoxStyle.DropDownList;
            groupList.Name = "groupList";
            groupList.Size = new Size(100, 20);
            pnButton.Controls.Add(groupList);
            // Moving the combo to index 0 puts it ahead of the buttons the base constructor
            // already added; the two group buttons added next go after them all.
            pnButton.Controls.SetChildIndex(groupList, 0);
            AddButton("그룹생성", btnGroupNew_Click);
            AddButton("그룹수정", btnGroupEdit_Click);
        }

        /// <summary>
        /// 그룹 목록 다시 조회 후 고객 목록
        /// </summary>
        public void SelectGroupReload()
        {
            // The handler is unhooked so that rebinding and restoring the selection do not each
            // fire a reload; the old group is saved first because replacing DataSource changes the
            // selection.
            groupList.SelectedIndexChanged -= groupList_SelectedIndexChanged;
            string selected = mGroup;
            groupList.DisplayMember = "name";
            groupList.ValueMember = "value";
            groupList.DataSource = Commons.GetBranchGroup(mUserInfo.mBranchID, "1", mDbName);
            groupList.SelectedValue = selected;
            // If the saved group is no longer in the list, SelectedValue leaves the index at -1,
            // so the first entry is chosen instead.
            if (groupList.SelectedIndex < 0) groupList.SelectedIndex = 0;
            mGroup = groupList.SelectedValue.ToString();
            groupList.SelectedIndexChanged += groupList_SelectedIndexChanged;
            // One reload after the handler is reattached, using the restored mGroup.
            SelectCustReload();
        }

        /// <summary>
        /// Overridden so the first load after SaveUserInfo fills the groups and sets mGroup before
        /// the first customer query.
        /// </summary>
        protected override void BindList()
        {
            SelectGroupReload();
        }

        private void groupList_SelectedIndexChanged(object sender, EventArgs e)
        {
            mGroup = groupList.SelectedValue.ToString();
            SelectCustReload();
        }

        private void btnGroupNew_Click(object sender, EventArgs e)
        {
            // Group id "0" with an empty name opens the manager for a new group.
            ShowGroupMng("0", "");
        }

        private void btnGroupEdit_Click(object sender, EventArgs e)
        {
            // An empty mGroup means no group is chosen, so there is nothing to edit.
            if (mGroup == "")
            {
                MessageBox.Show("수정할 그룹을 선택하십시오", "그룹관리");
                return;
            }
            ShowGroupMng(mGroup, groupList.Text);
        }

        private void ShowGroupMng(string pGroupId, string pGroupNM)
        {
            CustGroupMng frm = new CustGroupMng();
            frm.mGroupId = pGroupId;
            frm.mGroupNM = pGroupNM;
            frm.mBranchId = mUserInfo.mBranchID;
            frm.mDbName = mDbName;
            frm.SaveUserInfo(mUserInfo);
            frm.SaveCustData6(this);
            frm.Owner = this.FindForm();
            frm.Show();
        }
    }

    /// <summary>
    /// 마일리지 고객 : SelectMileageWithdraw (마일리지가 있는 고객)
    /// </summary>
    public class CustDataMileage : CustList
    {
        public CustDataMileage()
        {
            mType = "Mileage";
            mPage = "";
            mMenuSeq = 2;
            mFileTitle = "마일리지고객";

            SetSearchItems("전체", "", "고객명", "고객명", "고객번호", "고객번호");

            AddButton("파일다운", btnDown_Click);
            AddButton("마일리지", btnMileage_Click);
        }

        protected override DataSet SelectList(CustMngBiz biz)
        {
            // The user's head, branch (twice), union and user ids are passed along with the search
            // item and text.
            return biz.SelectMileageWithdraw("", "", mUserInfo.mHeadID, mUserInfo.mBranchID, mUserInfo.mBranchID, mUserInfo.mUnionID,
                mUserInfo.mUserID, SearchItemValue(), searchValue.Text, mDbName);
        }
    }

    /// <summary>
    /// 법인목록 : SelectCorp
    /// </summary>
    public class CorpData1 : CustList
    {
        public CorpData1()
        {
            mType = "CorpData";
            mPage = "1";
            mMenuSeq = 3;
            mFileTitle = "법인목록";

            SetSearchItems("전체", "", "법인명", "법인명", "대표자", "대표자", "전화번호", "전화번호");

            AddButton("파일다운", btnDown_Click);
            AddButton("컬럼설정", btnConfig_Click);
            AddButton("이력등록", btnHisRegs_Click);
        }

        protected override DataSet SelectList(CustMngBiz biz)
        {
            return biz.SelectCorp("", "", "", mUserInfo.mBranchID, "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "",
                SearchItemValue(), searchValue.Text, "", "", "", "", mUserInfo.mBranchID, mUserInfo.mUnionID, mDbName);
        }
    }

    /// <summary>
    /// 업소목록 : SelectPlace, 기사검색(PlaceDriverList)으로 고른 기사의 업소
    /// </summary>
    public class Place : CustList
    {
        public Place()
        {
            mType = "Place";
            mPage = "";
            mMenuSeq = 4;
            mFileTitle = "업소목록";

            // Values here are short codes; SelectList uses the code to decide which filter slot
            // gets the search text.
            SetSearchItems("업소명", "N", "고객번호", "C", "기사", "D", "메모", "M");

            AddButton("파일다운", btnDown_Click);
            AddButton("기사검색", btnDriver_Click);
        }

        protected override DataSet SelectList(CustMngBiz biz)
        {
            string item = SearchItemValue();
            string value = searchValue.Text;
            // The text goes to exactly one of four filter slots; with item "D" and text "123",
            // only the third of the four gets "123" and the rest get "".
            return biz.SelectPlace("", "", "", mUserInfo.mBranchID, "", "", "", "", item == "N" ? value : "", item == "C" ? value : "",
                item == "D" ? value : "", item == "M" ? value : "", "", "", "", "", "", "", "", "", mUserInfo.mBranchID, mUserInfo.mUnionID, mDbName);
        }

        private void btnDriver_Click(object sender, EventArgs e)
        {
            PlaceDriverList frm = new PlaceDriverList();
            frm.mDbName = mDbName;
            frm.mHeadID = mUserInfo.mHeadID;
            frm.mBranchID = mUserInfo.mBranchID;
            frm.mFlag = "D";
            frm.SaveUserInfo(mUserInfo);
            frm.SavePlaceSearch(this);
            frm.Owner = this.FindForm();
            frm.Show();
        }

        /// <summary>
        /// 기사목록에서 고른 기사로 업소 검색
        /// </summary>
        public void SetDriverInfo(string pDriverId, string pDriverName, string pFlag)
        {
            // The flag selects the search item by value, and the driver id becomes the search
            // text, so the reload filters through the matching slot in SelectList.
            searchItem.SelectedValue = pFlag;
            searchValue.Text = pDriverId;
            SelectCustReload();
        }
    }
}
