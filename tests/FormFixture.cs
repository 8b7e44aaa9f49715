using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// One form at a time: the forms share the UI thread and the simulated sensors.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BelriLia.Tests
{
    /// <summary>The form as the start creates it, shown, with its private controls reached by name.</summary>
    public class FormHarness : IDisposable
    {
        public readonly RgrTest_Tabbed Form;

        public FormHarness()
        {
            Form = new RgrTest_Tabbed();
            Form.Show();
            Application.DoEvents();
        }

        public T Get<T>(string name) where T : class
        {
            return Field<T>(Form, name);
        }

        public static T Field<T>(object owner, string name) where T : class
        {
            var f = owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            Assert.NotNull(f);
            return (T)f.GetValue(owner);
        }

        public string Text(string name)
        {
            return Get<Control>(name).Text;
        }

        /// <summary>Raises the control's Click, as a user's click does.</summary>
        public void Click(string name)
        {
            Press(Get<Control>(name));
        }

        public static void Press(Control c)
        {
            c.GetType().GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { EventArgs.Empty });
            Application.DoEvents();
        }

        /// <summary>Enters a value the way the control takes it.</summary>
        public void Set(string name, object value)
        {
            var c = Get<Control>(name);
            if (c is NumericUpDown) ((NumericUpDown)c).Value = Convert.ToDecimal(value);
            else if (c is ComboBox) ((ComboBox)c).SelectedIndex = (int)value;
            else if (c is CheckBox) ((CheckBox)c).Checked = (bool)value;
            else if (c is DateTimePicker) ((DateTimePicker)c).Value = (DateTime)value;
            else c.Text = (string)value;
            Application.DoEvents();
        }

        /// <summary>Makes simulated sensor n (serial SIM00n, address and index n) the current device by hand.</summary>
        public void Pick(int n)
        {
            Set("txtSerNo", "SIM00" + n);
            Set("udAddress", n);
            Set("udIndex", n);
        }

        /// <summary>Sets the input, clicks the set button (which must answer Success), clicks the get button and returns its label.</summary>
        public string SetGet(string input, object value, string setBtn, string setLbl, string getBtn, string getLbl)
        {
            Set(input, value);
            Click(setBtn);
            Assert.Equal("Success", Text(setLbl));
            Click(getBtn);
            return Text(getLbl);
        }

        /// <summary>Runs act; each modal window it opens is handed to answer (answered OK when none), and its type and text are returned.</summary>
        public List<string> WithDialogs(Action act, Action<Form> answer = null)
        {
            var seen = new List<string>();
            var handled = new HashSet<Form>();
            var t = new Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (f == Form || !f.Modal || !handled.Add(f)) continue;
                    seen.Add(f.GetType().Name + ":" + f.Text);
                    if (answer != null) answer(f); else f.DialogResult = DialogResult.OK;
                }
            };
            t.Start();
            try { act(); }
            finally { t.Stop(); t.Dispose(); }
            return seen;
        }

        /// <summary>Lets the form's timers run until done holds, for at most 10 seconds.</summary>
        public static void PumpUntil(Func<bool> done)
        {
            var end = DateTime.Now.AddSeconds(10);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        public static double Num(string text)
        {
            return double.Parse(System.Text.RegularExpressions.Regex.Match(text, @"-?\d+(\.\d+)?(E[-+]\d+)?").Value, System.Globalization.CultureInfo.InvariantCulture);
        }

        public void Dispose()
        {
            // The form keeps its timers running after it is disposed; a test that fails mid-way must not leave them ticking.
            foreach (var f in typeof(RgrTest_Tabbed).GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
                if (f.FieldType == typeof(Timer)) ((Timer)f.GetValue(Form)).Stop();
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                if (f != Form) f.Dispose();
            Form.Dispose();
        }
    }
}
