/*
 * Builds the ArrayLists of USState items that fill combo boxes. Each item shows LName and supplies
 * SName as its value. In lists whose first item has an empty value, that item stands for all or
 * for no choice.
 */
using System.Collections;

namespace CustEx.Common
{
    /// <summary>
    /// 콤보박스 항목 목록
    /// </summary>
    public static class Constants
    {
        /// <summary>
        /// 콤보박스 항목: LName 은 표시, SName 은 값.
        /// </summary>
        public class USState
        {
            private string mLName;
            private string mSName;

            public USState(string pLName, string pSName)
            {
                mLName = pLName;
                mSName = pSName;
            }

            public string LName { get { return mLName; } }
            public string SName { get { return mSName; } }

            /// <summary>
            /// Returns the value rather than the display text, so anything that shows the object
            /// through ToString shows the code.
            /// </summary>
            public override string ToString()
            {
                return mSName;
            }
        }

        /// <summary>
        /// 마일리지 이력 검색항목 (첫 항목은 전체)
        /// </summary>
        public static ArrayList GetOrderItem()
        {
            ArrayList list = new ArrayList();
            list.Add(new USState("전체", ""));
            list.Add(new USState("접수번호", "orderNum"));
            list.Add(new USState("사유", "why"));
            list.Add(new USState("메모", "memo"));
            list.Add(new USState("반영자", "insertName"));
            return list;
        }

        /// <summary>
        /// 마일리지 적용구분 : + 적립, - 차감, M+ 다른고객에게서 이전받기, M- 다른고객에게 이전하기
        /// </summary>
        public static ArrayList GetMileageType(string pCustName, string pCid1)
        {
            ArrayList list = new ArrayList();
            list.Add(new USState("선택", ""));
            list.Add(new USState("적립", "+"));
            list.Add(new USState("차감", "-"));
            // The customer number goes through Commons.ConvertToCid, so "01012345678" appears as
            // 010-1234-5678 in both transfer labels.
            list.Add(new USState("다른고객 → " + pCustName + "(" + Commons.ConvertToCid(pCid1) + ")", "M+"));
            list.Add(new USState(pCustName + "(" + Commons.ConvertToCid(pCid1) + ") → 다른고객", "M-"));
            return list;
        }

        /// <summary>
        /// 기사목록 검색항목
        /// </summary>
        public static ArrayList GetPlaceDriverItem()
        {
            ArrayList list = new ArrayList();
            // These values match the column names built by Commons.GetPlaceColumn.
            list.Add(new USState("기사명", "DriverName"));
            list.Add(new USState("기사사번", "DriverNum"));
            list.Add(new USState("휴대폰번호", "HandPhone"));
            list.Add(new USState("기사ID", "DriverID"));
            return list;
        }
    }
}
