using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

// Drives the programs' real forms in a test: reads their private controls, pumps the message loop,
// and closes each message box that pops up, keeping its text.
static class FormDriver
{
    public static readonly List<string> Messages = new List<string>();
    static System.Windows.Forms.Timer closer;

    // The scanners the scanner stand-in simulates; it reads them once per process.
    static FormDriver() { Environment.SetEnvironmentVariable("GBMSAPI_DEVICES", "1:SN84A,10:SN40B"); }

    // Shows a program's form and lets it load.
    public static T Show<T>(T form) where T : Form
    {
        form.Show();
        Application.DoEvents();
        return form;
    }

    // Stops the form's acquisition routines (a program holds one set per process) and closes it.
    public static void Close(Form form)
    {
        Get<BioBSPCOMM.BioSCAN10.BioSCAN10_LibraryFunctions.BioSCAN10_AcquisitionRoutines>(form, "objAcquisitionRoutines").BioSCAN10_ReleaseResources();
        form.Close();
    }

    public static T Get<T>(object owner, string name)
    {
        return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static).GetValue(owner);
    }

    public static void Call(object owner, string method, params object[] args)
    {
        owner.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(owner, args);
    }

    public static void StartClosingMessageBoxes()
    {
        Messages.Clear();
        if (closer != null) return;
        closer = new System.Windows.Forms.Timer { Interval = 50 };
        closer.Tick += (s, e) =>
        {
            foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToArray())
            {
                string text = box.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance)
                    .Where(f => f.FieldType == typeof(string)).Select(f => (string)f.GetValue(box)).FirstOrDefault(t => !string.IsNullOrEmpty(t) && t != box.Text);
                Messages.Add(text ?? box.Text);
                box.Close();
            }
        };
        closer.Start();
    }

    public static bool PumpUntil(Func<bool> condition, int milliseconds = 15000)
    {
        DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
        while (!condition() && DateTime.Now < end)
        {
            Application.DoEvents();
            Thread.Sleep(10);
        }
        return condition();
    }
}
