using System.Windows.Forms;

namespace PelneTra
{
    /// <summary>
    /// 깜박임 없이 그리는 DataGridView (많은 행을 스크롤할 때).
    /// </summary>
    public class CustomDataGridView : DataGridView
    {
        public CustomDataGridView()
        {
            this.DoubleBuffered = true;
        }
    }
}
