using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace QuaviNex.Tests
{
    /// <summary>Answers the modal dialogs that a job opens, in the order they open.</summary>
    static class Dialogs
    {
        public static void Answer(Action job, params Action<Form>[] answers)
        {
            var seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            var pending = new Queue<Action<Form>>(answers);
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && !seen.Contains(f));
                if (dialog == null || pending.Count == 0)
                    return;
                seen.Add(dialog);
                // Answered after the tick, so a dialog that the answer opens is seen by the next one.
                Action<Form> answer = pending.Dequeue();
                dialog.BeginInvoke((Action)(() => answer(dialog)));
            };
            timer.Start();
            try { job(); }
            finally { timer.Dispose(); }
        }

        static IEnumerable<Control> All(Control parent) => parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));

        /// <summary>Types the path into a file dialog and accepts it.</summary>
        public static Action<Form> ChooseFile(string path) => dialog =>
        {
            All(dialog).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
            ((Button)dialog.AcceptButton).PerformClick();
        };

        /// <summary>Closes a message box with its first button, keeping its caption.</summary>
        public static Action<Form> Close(List<string> captions) => box =>
        {
            captions.Add(box.Text);
            All(box).OfType<Button>().First().PerformClick();
        };
    }
}
