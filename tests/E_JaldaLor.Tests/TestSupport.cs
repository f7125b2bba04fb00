/*
 * Each test gets a fresh temporary data folder, and the static ApplicationSettings paths are
 * pointed at it so that Engine.ini reads and writes stay inside it. Forms opened through Open are
 * tracked so that Dispose can close them. Dispose then puts the static InstrumentSettings values
 * back and deletes the folder. The reflection helpers reach non-public fields and methods, so
 * tests can fire timer ticks and menu clicks directly instead of waiting for them. Because that
 * state is static, parallel test runs are turned off for the assembly.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using PerpetuumSoft.Instrumentation.Model;
using PerpetuumSoft.Instrumentation.Windows.Forms;
using Utility;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test gets its own data folder for Engine.ini and starts from the single-player settings.
/// The test host's command line has 11 entries, under the 12 of multiplayer mode.
/// </summary>
public abstract class TestSupport : IDisposable
{
    /// <summary>
    /// The "N" GUID format gives a folder name that differs for each test instance, so no test sees
    /// another's Engine.ini.
    /// </summary>
    protected readonly string dataFolder = Path.Combine(Path.GetTempPath(), "E_JaldaLor.Tests." + Guid.NewGuid().ToString("N"));
    private readonly List<Form> forms = new List<Form>();

    protected TestSupport()
    {
        Directory.CreateDirectory(dataFolder);
        ApplicationSettings.dataFilePath = dataFolder;
        ApplicationSettings.iniPathInstrument = dataFolder + @"\Engine.ini";
    }

    public void Dispose()
    {
        forms.ForEach(form => form.Dispose());
        // These are the values that tests such as the command-line test overwrite. Without this
        // reset, they would carry into later tests.
        InstrumentSettings.lockInstrument = false;
        InstrumentSettings.showBezel = true;
        InstrumentSettings.valueReadInterval = 500;
        InstrumentSettings.instrumentLighting = "";
        InstrumentSettings.enableNightMode = false;
        // The delete is recursive, so Engine.ini and anything else a test wrote go with the
        // folder.
        Directory.Delete(dataFolder, true);
    }

    protected T Open<T>(T form) where T : Form
    {
        forms.Add(form);
        form.Show();
        // Pumping the message queue lets the shown form handle its pending Load and paint messages
        // before the test inspects it.
        Application.DoEvents();
        return form;
    }

    protected InstrumentForm OpenInstrument()
    {
        return Open(new InstrumentForm());
    }

    internal static T Get<T>(object owner, string field)
    {
        // GetField finds fields only by exact name. If the name is wrong, it returns null and
        // GetValue then throws NullReferenceException.
        return (T)owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
    }

    /// <summary>
    /// Calls a non-public method, such as a control's OnMouseWheel or a timer's OnTick.
    /// </summary>
    protected static void Call(object owner, string method, params object[] args)
    {
        // DeclaredOnly needs a walk up the base types to reach members declared there, such as
        // Timer.OnTick. The most derived declaration is the one invoked.
        for (Type type = owner.GetType(); type != null; type = type.BaseType)
        {
            MethodInfo info = type.GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
            if (info != null)
            {
                info.Invoke(owner, args);
                return;
            }
        }
        throw new MissingMethodException(owner.GetType().Name, method);
    }

    protected static T Element<T>(InstrumentForm form, string name) where T : Element
    {
        // GetObject finds the element by name. A wrong T fails the cast with InvalidCastException.
        return (T)Get<IndicatorWidget>(form, "mainWidget").Instrument.GetObject(name);
    }

    /// <summary>
    /// One read tick, then the animation ticks that a ramp takes.
    /// </summary>
    protected static void ReadAndAnimate(InstrumentForm form)
    {
        Call(Get<Timer>(form, "valueReadTimer"), "OnTick", EventArgs.Empty);
        // The loop runs one needle tick per step of defaultStepping, which is what a ramp takes.
        for (int i = 0; i < InstrumentSettings.defaultStepping; i++)
        {
            Call(Get<Timer>(form, "needleStepTimer"), "OnTick", EventArgs.Empty);
        }
    }

    protected static void Click(Form form, string item)
    {
        Get<ToolStripMenuItem>(form, item).PerformClick();
        Application.DoEvents();
    }
}
