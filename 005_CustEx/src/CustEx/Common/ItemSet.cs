/*
 * Holds a text and value pair. The static DisplayMember and ValueMember give the property names
 * for list binding, and ToString returns Text for unbound display.
 */
namespace CustEx.Common
{
    /// <summary>
    /// 리스트박스 항목 : Text 는 표시, Value 는 값
    /// </summary>
    public class ItemSet
    {
        public static string DisplayMember { get { return "Text"; } }
        public static string ValueMember { get { return "Value"; } }

        public ItemSet(string pText, string pValue)
        {
            Text = pText;
            Value = pValue;
        }

        public string Text { get; set; }
        public string Value { get; set; }

        public override string ToString()
        {
            return Text;
        }
    }
}
