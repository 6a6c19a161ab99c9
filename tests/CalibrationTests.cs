/*
 * Drives CalibrationForm, opened for serial SN84A of a DactyScan84, through its controls. The main
 * window is created before the dialog and closed after it. Before each test, the constructor calls
 * SetCalibrationImage(true, null), and tests then set their own bytes to control what the form
 * reads. Message boxes are closed automatically, and their text is collected in
 * FormDriver.Messages for the assertions.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BioBSPCOMM.BioSCAN10.BioSCAN10_LibraryFunctions;
using BioSCAN10_Sample;
using Xunit;

// The calibration dialog's jobs on the scanner stand-in, opened over the Sample's main window.
[Collection("Scanner")]
public class CalibrationTests : IDisposable
{
    readonly BioSCAN10_CsExampleMainForm main;
    readonly CalibrationForm form;

    public CalibrationTests()
    {
        // Clearing the messages here means each test sees only the boxes its own actions raised.
        FormDriver.StartClosingMessageBoxes();
        main = new BioSCAN10_CsExampleMainForm();
        form = FormDriver.Show(new CalibrationForm("SN84A", "DactyScan84"));
        BioSCAN10_NET_AuxiliaryRoutines.BioSCAN10_NET_SetCalibrationImage(true, null);
    }

    /// <summary>
    /// The dialog is closed before the main window it was opened over.
    /// </summary>
    public void Dispose() { form.Close(); main.Close(); }

    T Control<T>(string name) { return FormDriver.Get<T>(form, name); }

    void GetNewImage() { Control<Button>("btnGetNewCalibrationImage").PerformClick(); }

    [Fact]
    public void OpensOnTheFlatAreaAndRollShowsItsSize()
    {
        // The flat area shows 800 x 1000. Switching to the roll area shows a Y size of 800 and
        // disables Save until a new image is taken.
        Assert.True(Control<RadioButton>("rdbFlatArea").Checked);
        Assert.Equal("800", Control<TextBox>("txtImageSizeX").Text);
        Assert.Equal("1000", Control<TextBox>("txtImageSizeY").Text);

        GetNewImage();
        Assert.True(Control<Button>("btnSave").Enabled);
        Control<RadioButton>("rdbRollArea").Checked = true;
        Assert.Equal("800", Control<TextBox>("txtImageSizeY").Text);
        Assert.False(Control<Button>("btnSave").Enabled);
        Assert.Empty(FormDriver.Messages);
    }

    [Fact]
    public void NewImageShowsWithItsDiagnosticsAndSavesAsRaw()
    {
        // Pixel i holds (i % 800) / 8, so every row repeats the same column gradient from 0 to 99;
        // a return of 0 means the image was accepted.
        byte[] dark = Enumerable.Range(0, 800 * 1000).Select(i => (byte)(i % 800 / 8)).ToArray();
        Assert.Equal(0, BioSCAN10_NET_AuxiliaryRoutines.BioSCAN10_NET_SetCalibrationImage(true, dark));
        GetNewImage();
        Assert.NotNull(Control<PictureBox>("pbCalibrationImage").Image);
        // These two diagnostics must appear in this order for the gradient image.
        Assert.Equal(new[] { "SCANNER SURFACE NOT NORMA", "SCANNER FAILURE" }, Control<ListBox>("lsbDiagnostic").Items.Cast<string>());

        // The file name joins the device name, the serial and the area; saving appends .raw.
        string path = Path.Combine(Path.GetTempPath(), "DactyScan84_SN84A_FLAT");
        FormDriver.Get<BioSCAN10_AuxiliaryRoutines>(form, "objAuxiliaryRoutines").BioSCAN10_SaveRawCalibrationImage(path);
        // The raw file must hold exactly the bytes that were set, with no header.
        Assert.Equal(dark, File.ReadAllBytes(path + ".raw"));
    }

    [Fact]
    public void FactoryCalibrationRestoresTheFactoryImage()
    {
        // The image read after a fresh fetch is kept as the expected factory image, then
        // overwritten with zeros so that a restore is visible.
        GetNewImage();
        BioSCAN10_NET_AuxiliaryRoutines.BioSCAN10_NET_GetCalibrationImage(true, out byte[] factory, out uint _);
        BioSCAN10_NET_AuxiliaryRoutines.BioSCAN10_NET_SetCalibrationImage(true, new byte[800 * 1000]);

        Control<Button>("btnSetFactoryCalibration").PerformClick();
        Assert.Contains("Device Calibrated", FormDriver.Messages);
        BioSCAN10_NET_AuxiliaryRoutines.BioSCAN10_NET_GetCalibrationImage(true, out byte[] restored, out uint diagnostic);
        Assert.Equal(factory, restored);
        // The restored image must also report a diagnostic mask of 0.
        Assert.Equal(0u, diagnostic);
    }
}
