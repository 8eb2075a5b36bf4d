using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Tests
{
    /// <summary>
    /// Answers the modal message boxes and dialogs the forms open, as a user would click, and records their texts.
    /// </summary>
    public static class Dialogs
    {
        private static readonly Queue<Func<Form, bool>> answers = new Queue<Func<Form, bool>>();
        public static readonly List<string> Seen = new List<string>();
        private static Timer timer;

        /// <summary>The next message box is answered with result.</summary>
        public static void Answer(DialogResult result)
        {
            Answer(f => { f.DialogResult = result; return true; });
        }

        /// <summary>The next modal form is handed to act, which fills it and closes it.</summary>
        public static void Answer(Func<Form, bool> act)
        {
            answers.Enqueue(act);
            if (timer == null)
            {
                timer = new Timer();
                timer.Interval = 50;
                timer.Tick += Tick;
                timer.Start();
            }
        }

        private static void Tick(object sender, EventArgs e)
        {
            Form modal = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
            if (modal == null) return;
            Seen.Add(string.Join(" ", modal.Controls.Cast<Control>().Select(c => c.Text)) + " " + modal.Text);
            Func<Form, bool> act = answers.Count > 0 ? answers.Dequeue() : (f => { f.DialogResult = DialogResult.OK; return true; });
            act(modal);
        }

        /// <summary>The text of a message box (Mono draws it and keeps it in msgbox_text; no control holds it), else the form's caption.</summary>
        public static string Text(Form form)
        {
            FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            return text == null ? form.Text : Convert.ToString(text.GetValue(form));
        }

        /// <summary>Forgets what was seen and what was queued.</summary>
        public static void Reset()
        {
            answers.Clear();
            Seen.Clear();
        }
    }
}
