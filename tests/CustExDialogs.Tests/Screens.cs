using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using CustEx;
using Tests;
using CustEx.Common;

namespace CustExDialogs.Tests
{
    // The main window as the program builds it after a login, and its list screens.
    static class Screens
    {
        public static CustMain Open(string id = "admin", string pw = "1234")
        {
            CustMain main = new CustMain();
            main.SaveCustInit(Commons.CheckLogin(id, pw), null);
            main.Show();
            return main;
        }

        public static Control Button(Control screen, string text)
        {
            return screen.Controls.Find(text, true).First();
        }

        public static string Cell(CustList screen, ListViewItem item, string column)
        {
            return item.SubItems[screen.GetListCust().Columns.IndexOfKey(column)].Text;
        }

        public static ListViewItem Row(CustList screen, string column, string value)
        {
            return screen.GetListCust().Items.Cast<ListViewItem>().FirstOrDefault(i => Cell(screen, i, column) == value);
        }

        // Selects the rows whose column holds one of the values, and only those.
        public static void Select(CustList screen, string column, params string[] values)
        {
            TabPage page = (TabPage)screen.Parent;
            ((TabControl)page.Parent).SelectedTab = page;
            foreach (ListViewItem i in screen.GetListCust().Items) i.Selected = values.Contains(Cell(screen, i, column));
        }

        // Clicks the screen's button and gives back the dialog it opened.
        public static T OpenDialog<T>(CustList screen, string button) where T : Form
        {
            Ui.Click(Button(screen, button));
            T dialog = Ui.Open<T>();
            Ui.Until(() => (dialog = Ui.Open<T>()) != null && dialog.Visible, typeof(T).Name + " (rows " + screen.GetListCust().Items.Count
                + ", selected " + screen.GetListCust().SelectedItems.Count + ", open " + string.Join(",", Application.OpenForms.Cast<Form>().Select(f => f.GetType().Name + ":" + f.Text)) + ")");
            return dialog;
        }

        // The rows of a workbook that an export wrote, each as its cells joined by tabs.
        public static string[] Sheet(string file)
        {
            return XDocument.Load(file).Descendants().Where(e => e.Name.LocalName == "Row")
                .Select(r => string.Join("\t", r.Elements().Select(c => c.Value))).ToArray();
        }

        public static void Close(CustMain main)
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                if (f != main) f.Dispose();
            try { main.Dispose(); }
            catch (System.NullReferenceException) { }
        }
    }
}
