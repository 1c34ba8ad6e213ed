using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// One form on one X display at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LC_Meter.Tests
{
    /// <summary>
    /// Drives Form1 as Program creates it: shown, fed device lines the way serialPort_DataReceived
    /// appends them to the RX box, and read through its private controls.
    /// </summary>
    public abstract class FormDriver : IDisposable
    {
        protected readonly Form1 form = new Form1();

        protected FormDriver()
        {
            form.Show();
        }

        public virtual void Dispose()
        {
            form.Dispose();
        }

        protected T Get<T>(string name)
        {
            return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>Runs an event handler of the form as its control would.</summary>
        protected void Raise(string handler, object sender = null, EventArgs e = null)
        {
            typeof(Form1).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new[] { sender, e ?? EventArgs.Empty });
        }

        /// <summary>Runs the form's message loop for the given time, as Application.Run does.</summary>
        protected static void Pump(int milliseconds)
        {
            for (DateTime end = DateTime.Now.AddMilliseconds(milliseconds); DateTime.Now < end; System.Threading.Thread.Sleep(10))
            {
                Application.DoEvents();
            }
        }

        protected void Feed(params string[] lines)
        {
            RichTextBox rx = Get<RichTextBox>("rTBrx");
            foreach (string line in lines)
            {
                rx.AppendText(line);
                rx.AppendText("\r\n");
            }
        }

        /// <summary>
        /// Runs the handler, answers the message box it shows with the given result, and returns
        /// the box's text, or null when none was shown.
        /// </summary>
        protected string Answer(DialogResult answer, string handler)
        {
            string text = null;
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms)
                {
                    // Mono's message box keeps its text in this field.
                    FieldInfo message = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (message != null)
                    {
                        text = (string)message.GetValue(box);
                        timer.Stop();
                        box.DialogResult = answer;
                        return;
                    }
                }
            };
            timer.Start();
            Raise(handler);
            timer.Dispose();
            return text;
        }
    }
}
