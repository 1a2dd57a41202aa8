using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// One form at a time: Windows Forms under Mono, and the files next to the exe, are shared.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace VideoInSelect.Tests
{
    /// <summary>
    /// Drives MainForm as the program builds it: controls found by name, mouse events raised on
    /// the canvas windows, and the modal dialogs it opens answered.
    /// </summary>
    static class FormDriver
    {
        // Mode 1: the Local window on the whole screen. Mode 2: DVI1 and HDMI2. Modes 3-8 empty.
        public const string Modes = "[{'panelInfos':[{'X':0,'Y':0,'Width':1920,'Height':1080,'VideoType':0}]},"
            + "{'panelInfos':[{'X':200,'Y':100,'Width':800,'Height':400,'VideoType':1},{'X':1000,'Y':500,'Width':600,'Height':300,'VideoType':4}]}]";

        // The same expression MainForm uses for cards.json and VideoInSelect.json.
        public static readonly string ExeDir = AppDomain.CurrentDomain.BaseDirectory;

        public static MainForm Open(string cards = "[]", string modes = null)
        {
            File.WriteAllText(ExeDir + "cards.json", cards);
            File.Delete(ExeDir + "VideoInSelect.json");
            if (modes != null)
            {
                File.WriteAllText(ExeDir + "VideoInSelect.json", modes);
            }
            MainForm form = new MainForm();
            form.Show();
            return form;
        }

        public static T Get<T>(this Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        public static void Press(this Form form, string name)
        {
            form.Get<Button>(name).PerformClick();
        }

        public static void ShowMode(this Form form, int mode)
        {
            form.Get<RadioButton>("rbtMode" + mode).PerformClick();
        }

        public static void Mouse(Control control, string action, MouseButtons button, int x, int y)
        {
            typeof(Control).GetMethod("OnMouse" + action, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(control, new object[] { new MouseEventArgs(button, 1, x, y, 0) });
        }

        /// <summary>Hovers at (x, y), presses there, moves by (dx, dy) and releases.</summary>
        public static void Drag(Control control, int x, int y, int dx, int dy)
        {
            Mouse(control, "Move", MouseButtons.None, x, y);
            Mouse(control, "Down", MouseButtons.Left, x, y);
            Mouse(control, "Move", MouseButtons.Left, x + dx, y + dy);
            Mouse(control, "Up", MouseButtons.Left, x + dx, y + dy);
        }

        /// <summary>
        /// Runs action and answers the modal dialog it opens: a file dialog is given fileName and
        /// accepted, a message box is closed. Returns the message box's text, or null.
        /// </summary>
        public static string Answer(Action action, string fileName = null)
        {
            string message = null;
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !(f is MainForm));
                if (dialog == null)
                {
                    return;
                }
                timer.Stop();
                if (fileName != null)
                {
                    dialog.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = fileName;
                    dialog.AcceptButton.PerformClick();
                }
                else
                {
                    // Mono's message box keeps its text in a private field.
                    message = (string)dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);
                    dialog.Close();
                }
            };
            timer.Start();
            action();
            timer.Dispose();
            return message;
        }
    }

    /// <summary>Closes the test's form, which writes VideoInSelect.json as the program does.</summary>
    public abstract class FormTest : IDisposable
    {
        internal MainForm form;

        /// <summary>Opens the form without saved modes and shows the named window in mode 2.</summary>
        internal WindowPanel openMode2With(string window)
        {
            form = FormDriver.Open();
            form.ShowMode(2);
            form.Press("btnWnd" + window);
            return form.Get<WindowPanel>("panel" + window);
        }

        public void Dispose()
        {
            if (form != null && !form.IsDisposed)
            {
                form.Close();
            }
        }
    }
}
