using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

using GarmeDor.Divider;
using GarmeDor.PrimaryProjects;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace GarmeDorDivider.Tests
{
    /// <summary>
    /// Starts the program through Program.Main on a thread of its own, as the exe does, and drives
    /// its windows through their own handlers. The message boxes that AppError shows are answered
    /// by a watcher, which keeps their texts.
    /// </summary>
    internal sealed class RunningProgram : IDisposable
    {
        Thread _thread;
        public frmMain Main;
        public static readonly List<string> Messages = new List<string>();
        public static DialogResult Answer = DialogResult.No;
        static Thread _watcher;

        public static RunningProgram Start(string argument)
        {
            WatchDialogs();
            RunningProgram run = new RunningProgram();
            MethodInfo main = typeof(frmMain).Assembly.GetType("GarmeDor.Divider.Program").GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic);
            run._thread = new Thread(() => main.Invoke(null, new object[] { new string[] { argument } }));
            run._thread.SetApartmentState(ApartmentState.STA);
            run._thread.IsBackground = true;
            run._thread.Start();
            run.Main = WaitFor(() => Application.OpenForms.OfType<frmMain>().FirstOrDefault(form => form.IsHandleCreated));
            // Mono may still recreate the window's handle until it has been shown; a call made on
            // the form before that would create the handle on the test's thread.
            WaitUntil(() => AppInterceptKeysOperations.MainForm == run.Main && Field<bool>(run.Main, "shown_raised"));
            Thread.Sleep(300);
            return run;
        }

        /// <summary>Working folder of the program, as its context built it.</summary>
        public static string WorkingFolder
        {
            get { return AppPrimaryCurrentContext.GetInstance().WorkingFolder; }
        }

        public static TFound WaitFor<TFound>(Func<TFound> probe, int milliseconds = 30000) where TFound : class
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                TFound found = null;
                try { found = probe(); } catch (InvalidOperationException) { }
                if (found != null) return found;
                Thread.Sleep(50);
            }
            throw new TimeoutException("waited in vain");
        }

        public static void WaitUntil(Func<bool> probe, int milliseconds = 30000)
        {
            WaitFor(() => probe() ? "yes" : null, milliseconds);
        }

        /// <summary>Runs the action on the thread that owns the control.</summary>
        public static void On(Control control, Action action)
        {
            control.Invoke(action);
        }

        public static TResult On<TResult>(Control control, Func<TResult> func)
        {
            return (TResult)control.Invoke(func);
        }

        public static object Call(object target, string method, params object[] args)
        {
            MethodInfo info = target.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                                    .First(candidate => candidate.Name == method && candidate.GetParameters().Length == args.Length);
            try
            {
                return info.Invoke(target, args);
            }
            catch (TargetInvocationException exc)
            {
                throw exc.InnerException;
            }
        }

        public static TField Field<TField>(object target, string name)
        {
            Type type = target.GetType();
            while (type != null)
            {
                FieldInfo info = type.GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (info != null) return (TField)info.GetValue(target);
                type = type.BaseType;
            }
            throw new MissingFieldException(name);
        }

        /// <summary>Clicks a handler of the main window on its thread.</summary>
        public void Click(string handler)
        {
            On(Main, () => Call(Main, handler, null, EventArgs.Empty));
        }

        /// <summary>Quits as the tray menu's Exit does and waits for Main to return.</summary>
        public void Quit()
        {
            if (_thread.IsAlive)
            {
                Main.BeginInvoke((Action)(() => Call(Main, "exitToolStripMenuItem_Click", null, EventArgs.Empty)));
                _thread.Join(30000);
            }
        }

        public void Dispose()
        {
            Quit();
        }

        /// <summary>
        /// Answers every message box with Answer (or OK when it has no such button) and keeps the
        /// caption and text of each.
        /// </summary>
        static void WatchDialogs()
        {
            if (_watcher != null) return;
            _watcher = new Thread(() =>
            {
                while (true)
                {
                    try
                    {
                        foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                        {
                            if (form.GetType().Name != "MessageBoxForm" || !form.IsHandleCreated || !form.Visible) continue;
                            form.Invoke((Action)(() =>
                            {
                                lock (Messages) Messages.Add(form.Text + ": " + string.Join(" ", AllControls(form).OfType<Label>().Select(label => label.Text)) + GetMessageText(form));
                                List<Button> buttons = AllControls(form).OfType<Button>().ToList();
                                // Mono's message box buttons carry no DialogResult of their own: match by caption.
                                Button button = buttons.FirstOrDefault(candidate => candidate.Text.Replace("&", "") == Answer.ToString())
                                                ?? buttons.FirstOrDefault(candidate => candidate.Text.Replace("&", "") == "OK")
                                                ?? buttons.First();
                                button.PerformClick();
                            }));
                        }
                    }
                    catch (Exception) { }
                    Thread.Sleep(100);
                }
            });
            _watcher.IsBackground = true;
            _watcher.Start();
        }

        static string GetMessageText(Form form)
        {
            FieldInfo info = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            return info == null ? "" : " " + info.GetValue(form);
        }

        static IEnumerable<Control> AllControls(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control inner in AllControls(child)) yield return inner;
            }
        }

        public static bool SawMessage(string part)
        {
            lock (Messages) return Messages.Any(message => message.Contains(part));
        }
    }
}
