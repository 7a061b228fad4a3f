using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace PELDAFEN.Tests
{
    /// <summary>
    /// The main window as the program builds it, on the stand-in's boards, driven through its
    /// controls' own events. Form1 keeps its settings in static fields, so each window starts from
    /// the values they had before the first window.
    /// </summary>
    sealed class Window : IDisposable
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
        static readonly Dictionary<FieldInfo, object> firstStatics = typeof(Form1).GetFields(BindingFlags.Static | BindingFlags.NonPublic)
            .Where(f => !f.IsLiteral).ToDictionary(f => f, f => f.GetValue(null));

        public readonly Form1 Form;

        public Window(string boardsFile, int boards)
        {
            foreach (var pair in firstStatics) pair.Key.SetValue(null, pair.Value);
            StandIn.Use(boardsFile);
            Form = new Form1();
            ((Timer)Get("timer1")).Stop();  // its ticks come from Tick alone, so none slips in between
            Form.Show();
            Application.DoEvents();
            var trackBar = (TrackBar)Get(Get("pnl_BoardSelect"), "trk_BrdTotal");
            trackBar.Value = boards;
            Raise(trackBar, "OnScroll");
        }

        public object Get(string name) { return Get(Form, name); }

        public static object Get(object owner, string name)
        {
            for (Type t = owner.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, Any);
                if (f != null) return f.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        public DaltaZa.TALTENO_Lv2_Dlog Board(int index) { return ((DaltaZa.TALTENO_Lv2_Dlog[])Get("TALTENOArray"))[index]; }

        /// <summary>Clicks a command button's inner button: btn_Cmd, btn_CmdLeft or btn_CmdRight.</summary>
        public void Click(string control, string button = "btn_Cmd") { Click(Get(control), button); }

        public static void Click(object control, string button)
        {
            ((Button)Get(control, button)).PerformClick();
            Application.DoEvents();
        }

        public void Menu(string item) { ((ToolStripMenuItem)Get(item)).PerformClick(); Application.DoEvents(); }

        public void Tab(string tabControl, int index) { ((TabControl)Get(tabControl)).SelectedIndex = index; Application.DoEvents(); }

        public void SelectBoard(int index) { Click(((Array)Get(Get("pnl_BoardSelect"), "_btn_BrdArray")).GetValue(index), "btn_BrdSelect"); }

        public void Tick(int times)
        {
            var timer = (Timer)Get("timer1");
            for (int i = 0; i < times; i++) Raise(timer, "OnTick");
        }

        public static void Raise(object control, string method)
        {
            control.GetType().GetMethod(method, Any, null, new[] { typeof(EventArgs) }, null).Invoke(control, new object[] { EventArgs.Empty });
            Application.DoEvents();
        }

        /// <summary>The texts of the text boxes in a control, in the order the control holds them.</summary>
        public string[] Texts(string control)
        {
            return All((Control)Get(control)).OfType<TextBox>().Select(t => t.Text).ToArray();
        }

        /// <summary>The twelve cell texts of the cell display, cell 1 first.</summary>
        public string[] Cells()
        {
            var cells = (Array)Get(Get("gbx_12Cells6804"), "_gbx_cell");
            return cells.Cast<Control>().Select(c => All(c).OfType<TextBox>().Single().Text).ToArray();
        }

        public string PecCommand() { return All((Control)Get("gbx_PEC6804")).OfType<Label>().Select(l => l.Text).Single(t => t.StartsWith("Command = ")); }

        static IEnumerable<Control> All(Control c)
        {
            foreach (Control x in c.Controls)
            {
                yield return x;
                foreach (Control y in All(x)) yield return y;
            }
        }

        /// <summary>Runs an action and returns the texts of the message boxes it showed, closing each.</summary>
        public static List<string> Messages(Action action)
        {
            var texts = new List<string>();
            var closer = new Timer { Interval = 100 };
            closer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    texts.Add((string)Get(f, "msgbox_text"));
                    f.Close();
                }
            };
            closer.Start();
            try { action(); }
            finally { closer.Dispose(); }
            return texts;
        }

        public void Dispose()
        {
            if (!Form.IsDisposed) Form.Close();
        }
    }
}
