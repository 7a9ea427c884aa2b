/*
 * Orders ListViewItem rows by one sub-item column, for use as a ListView sort comparer. Each call
 * checks colType against the numeric column titles in mList. Numeric columns are compared as
 * 64-bit integers with their commas removed, and any other column is compared as text. The sort
 * string flips the order when it is anything other than "asc".
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;

namespace CustEx.Common
{
    /// <summary>
    /// 리스트뷰 소트용 클래스
    /// </summary>
    public class ListViewItemComparer : IComparer
    {

        /// <summary>
        /// Index of the sub-item compared; the parameterless constructor uses column 0.
        /// </summary>
        private int col;
        /// <summary>
        /// Recomputed at the start of every Compare call, so setting it from outside has no lasting
        /// effect.
        /// </summary>
        public bool isInt = false;
        /// <summary>
        /// 소트방향 asc or desc
        /// </summary>
        public string sort = "asc";

        /// <summary>
        /// 소트할 컬럼 타입 문자열 or 숫자형
        /// </summary>
        public string colType = "";

        /// <summary>
        /// Column titles whose cells hold numbers; colType must equal one of them exactly to get
        /// numeric ordering.
        /// </summary>
        public string[] mList = new string[]{  "번호"
                                               ,"완료"
                                               ,"이용"
                                               ,"취소"
                                               ,"합계"
                                               ,"현마일리지"
                                               ,"운행요금"
                                               ,"콜금액"
                                               ,"이용횟수"
                                               ,"취소횟수"
                                               ,"발송횟수"
                                               ,"마일리지"
                                               ,"기본요금"
                                               ,"업소요금"
                                               ,"법인요금"
                                               ,"대기요금"
                                               ,"거리"
                                               ,"요금"
                                               ,"한도액"
                                               ,"한도사용액"
                                               ,"월요일(완)"
                                               ,"월요일(취)"
                                               ,"화요일(완)"
                                               ,"화요일(취)"
                                               ,"수요일(완)"
                                               ,"수요일(취)"
                                               ,"목요일(완)"
                                               ,"목요일(취)"
                                               ,"금요일(완)"
                                               ,"금요일(취)"
                                               ,"토요일(완)"
                                               ,"토요일(취)"
                                               ,"일요일(완)"
                                               ,"일요일(취)"
                                            };

        /// <summary>
        /// Sign applied to numeric results: 1 for ascending, -1 for any other sort value.
        /// </summary>
        public int chk = 1;
        
        public ListViewItemComparer()
        {
            col = 0;
        }

        public ListViewItemComparer(int column,string sort,string type)
        {
            this.col = column;
            this.sort = sort;
            colType = type;
        }

        public int Compare(object x, object y)
        {
            

            // Exact string match: an empty or unlisted colType leaves isInt false, so the column
            // is compared as text.
            for (int i = 0; i < mList.Length; i++)
            {
                if (mList[i] == colType)
                {
                    isInt = true;
                    break;
                }
                else
                {
                    isInt = false;
                }
            }

            if (!isInt)
            {
                if (sort == "asc")
                {
                    // String.Compare uses the current culture; descending order swaps the two
                    // arguments instead of negating the result.
                    return String.Compare(((ListViewItem)x).SubItems[col].Text, ((ListViewItem)y).SubItems[col].Text);
                }
                else
                {
                    return String.Compare(((ListViewItem)y).SubItems[col].Text, ((ListViewItem)x).SubItems[col].Text);
                }
            }
            else
            {
                if (sort == "asc")
                {
                    chk = 1;
                }
                else
                {
                    chk = -1;
                }

                // Commas are removed before parsing, so "1,200" compares as 1200. Empty or
                // non-numeric text in a numeric column makes Convert.ToInt64 throw
                // FormatException. Equal numbers compare as equal, so that a sort of repeated values
                // stays consistent.
                long nx = Convert.ToInt64(((ListViewItem)x).SubItems[col].Text.Replace(",", ""));
                long ny = Convert.ToInt64(((ListViewItem)y).SubItems[col].Text.Replace(",", ""));
                if (nx == ny)
                {
                    return 0;
                }
                // With ascending order, x "950" and y "1,200" give nx 950 and ny 1200, so this
                // falls through to return -1 and x sorts first; descending returns 1.
                if (nx > ny)
                {
                    return chk;
                }
                else
                {
                    return -chk;
                }
            
            }
        }
    }
}
