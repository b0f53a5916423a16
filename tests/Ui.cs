using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

/// <summary>
/// Drives the real forms: a WinForms timer answers each modal window (Mono's MessageBox is a
/// form too) with the next queued answer, or with OK when none is queued, and notes what each
/// showed.
/// </summary>
internal static class Ui
{
    /// <summary>What each answered window showed: a message box's text, else the window's title.</summary>
    public static readonly List<string> Shown = new List<string>();

    /// <summary>The exceptions that reached the message loop's handler (Mono catches a Load's there).</summary>
    public static readonly List<Exception> Errors = new List<Exception>();

    private static readonly Type MessageBoxForm = typeof(MessageBox).GetNestedType("MessageBoxForm", BindingFlags.NonPublic);
    private static readonly List<KeyValuePair<Type, Action<Form>>> answers = new List<KeyValuePair<Type, Action<Form>>>();
    private static readonly HashSet<Form> seen = new HashSet<Form>();
    private static Timer timer;

    public static void Start()
    {
        Shown.Clear();
        Errors.Clear();
        answers.Clear();
        seen.Clear();
        timer = new Timer();
        timer.Interval = 50;
        timer.Tick += delegate { AnswerModalForms(); };
        timer.Start();
    }

    public static void Stop()
    {
        timer.Stop();
        timer.Dispose();
        foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
        {
            form.Close();
            form.Dispose();
        }
        Application.DoEvents();
    }

    /// <summary>Queues the answer for the next modal window of that type that opens; the window closes after it.</summary>
    public static void Answer<T>(Action<T> answer) where T : Form
    {
        answers.Add(new KeyValuePair<Type, Action<Form>>(typeof(T), form =>
        {
            try
            {
                answer((T)form);
            }
            catch (Exception ex)
            {
                Errors.Add(ex);
            }
            finally
            {
                form.Close();
            }
        }));
    }

    /// <summary>Queues the answer for the next message box.</summary>
    public static void Answer(DialogResult result)
    {
        answers.Add(new KeyValuePair<Type, Action<Form>>(MessageBoxForm, form => form.DialogResult = result));
    }

    /// <summary>Shows a window as the program's start does, running its Load.</summary>
    public static T Show<T>(T form) where T : Form
    {
        form.Show();
        Application.DoEvents();
        return form;
    }

    public static T Get<T>(object owner, string field)
    {
        return (T)owner.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
    }

    public static void Click(object owner, string button)
    {
        Get<Button>(owner, button).PerformClick();
        Application.DoEvents();
    }

    public static string Text(Form form)
    {
        FieldInfo message = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
        return message != null ? (string)message.GetValue(form) : form.Text;
    }

    /// <summary>
    /// Answers the topmost modal window only: a window whose Load shows message boxes is answered
    /// once they are gone.
    /// </summary>
    private static void AnswerModalForms()
    {
        Form form = Application.OpenForms.Cast<Form>().LastOrDefault(open => open.Modal && open.Visible);
        if (form == null || !seen.Add(form))
        {
            return;
        }

        Shown.Add(Text(form));
        int next = answers.FindIndex(answer => answer.Key == form.GetType());
        if (next >= 0)
        {
            // Posted rather than run inside the tick, so that the timer can answer the windows
            // that this answer opens in turn.
            form.BeginInvoke(answers[next].Value, form);
            answers.RemoveAt(next);
        }
        else
        {
            form.DialogResult = DialogResult.OK;
        }
    }
}
