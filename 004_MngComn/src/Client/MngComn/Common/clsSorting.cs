/*
 * Orders ListView rows by the text of one subitem column. Each Compare call checks whether colType
 * exactly matches a name in mList. If it does, cells are compared as 64-bit integers; otherwise
 * they are compared as text. Any sort value other than "asc" reverses the order.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;

namespace Client.MngComn.Common
{
 public class clsSorting : IComparer
 {
   int col;
   public string sort = "asc";
   public string colType = "";

   public bool isInt;
   
  public clsSorting()
  {
     col = 0;
  }
  /// <summary>
  /// The type argument picks text or numeric comparison by matching a name in mList.
  /// </summary>
  public clsSorting(int column, string sort, string type)
  {
    col = column;
    this.sort = sort;
    this.colType = type;
  }
  
 public string[] mList = new string[] { "번호", "사번", "기사사번", "기사캐쉬", "미납캐쉬", "포인트", "기사(가상)캐쉬", "기사(공용)캐쉬", "입출금", "잔액", "기사공용캐쉬"
       , "기사가상캐쉬", "캐쉬합계","포인트"};
  /// <summary>
  /// This is the sign of numeric results: 1 for "asc", otherwise -1. For example, with "asc", x
  /// "1,500" against y "200" returns 1; with "desc" it returns -1.
  /// </summary>
  public int chk = 1;
  
  public int Compare(Object x, Object y) 
  {




      // The check is case-sensitive and is redone on every comparison, so changing colType takes
      // effect on the next call.
      for (int i = 0; i < this.mList.Length; i++)
      {
          if (this.mList[i] == this.colType)
          {
              this.isInt = true;

              break;
          }
          else
              this.isInt = false;
      }


      try
      {
          if (this.isInt == false)
          {
              // Text comparison orders digit strings character by character, so "10" sorts before
              // "9".
              if (this.sort == "asc")
                  return String.Compare(((ListViewItem)x).SubItems[col].Text, ((ListViewItem)y).SubItems[col].Text);
              else
                  return String.Compare(((ListViewItem)y).SubItems[col].Text, ((ListViewItem)x).SubItems[col].Text);
          }

          else
          {
              if(this.sort == "asc")
                  this.chk = 1;
              else
                  this.chk = -1;

              // Commas are stripped, so "1,234" parses as 1234. A blank or non-numeric cell throws
              // and falls through to text comparison.
              // Equal numbers compare as equal, so that a sort of repeated values stays consistent.
              if (Convert.ToInt64(((ListViewItem)x).SubItems[col].Text.Replace(",", "")) == Convert.ToInt64(((ListViewItem)y).SubItems[col].Text.Replace(",", "")))
                  return 0;
              if (Convert.ToInt64(((ListViewItem)x).SubItems[col].Text.Replace(",","")) > Convert.ToInt64(((ListViewItem)y).SubItems[col].Text.Replace(",",""))) 
                  return this.chk;
              else
                  return -this.chk;

          }
      }
      catch (Exception e)
      {
          // Uses the same text ordering as the non-numeric branch.
          if (this.sort == "asc")
              return String.Compare(((ListViewItem)x).SubItems[col].Text, ((ListViewItem)y).SubItems[col].Text);
          else
              return String.Compare(((ListViewItem)y).SubItems[col].Text, ((ListViewItem)x).SubItems[col].Text);
      }
  }
 }
}
