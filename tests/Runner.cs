using System;
using System.ComponentModel;
using System.Configuration;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

/// <summary>Marks a test: a public method of a test class, run on the program's UI thread.</summary>
[AttributeUsage(AttributeTargets.Method)]
internal sealed class TestAttribute : Attribute
{
}

/// <summary>
/// Runs every [Test] one after another on this STA thread, so that the real forms, their modal
/// dialogs and the answering timer share one message loop; a name given on the command line runs
/// only the tests whose names hold it. Ends with the line "N passed, N failed".
/// </summary>
internal static class Runner
{
    [STAThread]
    private static int Main(string[] args)
    {
        Application.EnableVisualStyles();
        Application.ThreadException += (sender, e) => Ui.Errors.Add(e.Exception);
        int passed = 0, failed = 0;
        var tests = typeof(Runner).Assembly.GetTypes()
            .SelectMany(t => t.GetMethods().Where(m => m.IsDefined(typeof(TestAttribute), false)))
            .Where(m => args.Length == 0 || args.Any(a => (m.DeclaringType.Name + "." + m.Name).Contains(a)))
            .OrderBy(m => m.DeclaringType.Name).ThenBy(m => m.MetadataToken);
        foreach (MethodInfo test in tests)
        {
            string name = test.DeclaringType.Name + "." + test.Name;
            ResetSettings();
            Ui.Start();
            try
            {
                test.Invoke(test.IsStatic ? null : Activator.CreateInstance(test.DeclaringType), null);
                passed++;
                Console.WriteLine("ok    " + name);
            }
            catch (TargetInvocationException ex)
            {
                failed++;
                Console.WriteLine("FAIL  " + name + ": " + ex.InnerException);
            }
            finally
            {
                Ui.Stop();
            }
        }
        Console.WriteLine(passed + " passed, " + failed + " failed");
        return failed == 0 ? 0 : 1;
    }

    /// <summary>Each test starts from the settings' defaults (Mono's Settings.Reset() keeps saved values).</summary>
    private static void ResetSettings()
    {
        trackIT.Properties.Settings settings = trackIT.Properties.Settings.Default;
        foreach (SettingsProperty property in settings.Properties)
        {
            settings[property.Name] = TypeDescriptor.GetConverter(property.PropertyType).ConvertFromInvariantString((string)property.DefaultValue);
        }
        settings.Save();
    }
}
