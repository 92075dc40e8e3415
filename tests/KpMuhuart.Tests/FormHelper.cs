/*
 * Lets the form facts drive KpmForm without a user: Open shows it and pumps pending messages, Find
 * looks up controls by name anywhere in the control tree, and Field and Call reach private members
 * through reflection. DialogAnswer fills in and confirms the next modal file dialog from a timer,
 * because the click that opens the dialog does not return until it closes.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using KpMuhuart;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace KpMuhuart.Tests
{
    /// <summary>Drives KpmForm as a user does: controls by name, handlers through reflection.</summary>
    static class FormHelper
    {
        /// <summary>
        /// Takes in public and non-public instance members, so the form's private fields and event
        /// handlers are found.
        /// </summary>
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        public static KpmForm Open()
        {
            KpmForm form = new KpmForm();
            form.Show();
            // Lets the form handle the messages queued by showing it before any caller reads its
            // controls.
            Application.DoEvents();
            return form;
        }

        public static T Find<T>(Form form, String name) where T : Control
        {
            // Nested containers are searched too; this throws IndexOutOfRangeException when no
            // control has the name and takes the first when several do.
            return (T)form.Controls.Find(name, true)[0];
        }

        public static Object Field(Object form, String name)
        {
            return form.GetType().GetField(name, Any).GetValue(form);
        }

        public static Object Call(Object target, String name, params Object[] args)
        {
            return target.GetType().GetMethod(name, Any).Invoke(target, args);
        }

        /// <summary>Show for one day, 06:00 to 12:00, at the place on the Data tab.</summary>
        public static void ShowMorning(KpmForm form, DateTime day)
        {
            Find<DateTimePicker>(form, "kpmDateFr").Value = day;
            Find<DateTimePicker>(form, "kpmDateTo").Value = day;
            Find<DateTimePicker>(form, "kpmTimeFr").Value = day.AddHours(6);
            Find<DateTimePicker>(form, "kpmTimeTo").Value = day.AddHours(12);
            Find<Button>(form, "Show").PerformClick();
        }
    }
}

namespace KpMuhuart.Tests
{
    /// <summary>Answers the next file dialog that the form opens with a file name, as a user types it.</summary>
    sealed class DialogAnswer : IDisposable
    {
        /// <summary>
        /// A Windows Forms timer ticks through the UI thread's message loop, which the modal dialog
        /// keeps running, so the tick reaches the open dialog.
        /// </summary>
        readonly Timer timer = new Timer();

        public DialogAnswer(FileDialog dialog, String fileName)
        {
            timer.Interval = 300;
            timer.Tick += delegate
            {
                timer.Stop();
                BindingFlags any = BindingFlags.Instance | BindingFlags.NonPublic;
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", any).GetValue(dialog)).Text = fileName;
                typeof(FileDialog).GetMethod("OnClickOpenSaveButton", any).Invoke(dialog, new Object[] { null, EventArgs.Empty });
            };
            timer.Start();
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }
}
