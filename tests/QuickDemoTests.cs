/*
 * Runs the QuickDemo form as a user would. The constructor shows the form and pumps messages for
 * up to 3 seconds until the object list fills, and Dispose releases the form's acquisition
 * routines before closing it. Tests reach private controls and routine objects by field name
 * through FormDriver, so a renamed field fails with a null reference at lookup. The Scanner
 * collection keeps these tests from running alongside the other scanner tests.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BioBSPCOMM.BioSCAN10.BioSCAN10_LibraryFunctions;
using BioSCAN10_QuickDemo;
using Xunit;

// QuickDemo's jobs on the scanner stand-in, through the form as a user drives it.
[Collection("Scanner")]
public class QuickDemoTests : IDisposable
{
    readonly frmBioSCAN10_QuickDemo form;

    public QuickDemoTests()
    {
        FormDriver.StartClosingMessageBoxes();
        form = FormDriver.Show(new frmBioSCAN10_QuickDemo());
        // The wait's result is not asserted, so an empty list only shows up in the later checks.
        FormDriver.PumpUntil(() => FormDriver.Get<ComboBox>(form, "cmbObjectToScan").Items.Count > 0, 3000);
    }

    public void Dispose() { FormDriver.Close(form); }

    ComboBox Combo(string name) { return FormDriver.Get<ComboBox>(form, name); }

    [Fact]
    public void StartListsTheScannersAndChoosingOneListsItsObjects()
    {
        // The two entries follow the GBMSAPI_DEVICES list set in FormDriver, each shown as the
        // device name followed by the serial.
        Assert.Equal(new object[] { "DactyScan84 SN84A", "DactyScan40I SN40B" }, Combo("cmbDeviceType").Items.Cast<object>());
        Assert.Contains("SLAP 4 RIGHT", Combo("cmbObjectToScan").Items.Cast<string>());

        // Choosing the second scanner refills the object list for that scanner, with no name
        // repeated.
        Combo("cmbDeviceType").SelectedIndex = 1;
        var objects = Combo("cmbObjectToScan").Items.Cast<string>().ToList();
        Assert.DoesNotContain("SLAP 4 RIGHT", objects);
        Assert.Contains("SLAP 2 INDEXES", objects);
        Assert.Equal(objects.Count, objects.Distinct().Count());
        // The list length must equal the number of names summed over each bit set in the scanner's
        // mask; for example, two set bits whose lists hold 10 and 3 names give 13 entries.
        BioSCAN10_NET_DeviceCharacteristicsRoutines.BioSCAN10_NET_GetScannableTypes(out uint mask);
        Assert.Equal(Enumerable.Range(0, 32).Where(i => (mask & (1u << i)) != 0)
            .Sum(i => { BioSCAN10_NET_Util.BioSCAN10_NET_GetObjectsToScanListFromObjectType(1u << i, out string[] names); return names.Length; }), objects.Count);
        Assert.Empty(FormDriver.Messages);
    }

    [Fact]
    public void ChoosingAnObjectSetsUpItsScanSettings()
    {
        var settings = FormDriver.Get<BioSCAN10_ScanSettingsRoutines>(form, "objScanSettingsRoutines");
        // A roll object turns ROLL_OBJECT on, and a four-finger slap turns it off and leaves auto
        // capture on.
        Combo("cmbObjectToScan").SelectedItem = "ROLL RIGHT THUMB";
        Assert.True(settings.ROLL_OBJECT);
        Combo("cmbObjectToScan").SelectedItem = "SLAP 4 LEFT";
        Assert.False(settings.ROLL_OBJECT);
        Assert.True(settings.AUTO_CAPTURE);
    }

    [Fact]
    public void AcquireRunsToTheEndAndSaveWritesTheImage()
    {
        Combo("cmbObjectToScan").SelectedItem = "FLAT RIGHT INDEX";
        Button acquire = FormDriver.Get<Button>(form, "btnAcquireImage");
        // The button stays disabled while the capture runs. The test waits up to 15 seconds for a
        // frame count that is neither empty nor 0, then waits for the button to be enabled again.
        acquire.PerformClick();
        Assert.False(acquire.Enabled);
        Assert.True(FormDriver.PumpUntil(() => FormDriver.Get<TextBox>(form, "txtAcquiredFrames").Text != "0" && FormDriver.Get<TextBox>(form, "txtAcquiredFrames").Text != ""));
        Assert.True(FormDriver.PumpUntil(() => acquire.Enabled));
        // The run must end by itself, at full width 800, with a nonzero contrast and an image
        // shown.
        Assert.Equal("AUTO STOP", FormDriver.Get<TextBox>(form, "txtStopType").Text);
        Assert.Equal("800", FormDriver.Get<TextBox>(form, "txtImageSizeX").Text);
        Assert.NotEqual("0", FormDriver.Get<TextBox>(form, "txtContrast").Text);
        Assert.NotNull(FormDriver.Get<PictureBox>(form, "pbAcquiredImage").Image);
        Assert.Empty(FormDriver.Messages);

        string path = Path.Combine(Path.GetTempPath(), "quickdemo-test.bmp");
        // The saved file must be a bitmap of 800 x 1000, the same size the form reports.
        FormDriver.Get<BioSCAN10_ImageProcessingUtilities>(form, "objImageProcessingUtilities").BioSCAN10_SaveAcquiredImage(path);
        Assert.Equal("BM", System.Text.Encoding.ASCII.GetString(File.ReadAllBytes(path), 0, 2));
        using (var saved = new Bitmap(path))
            Assert.Equal(new Size(800, 1000), saved.Size);
    }
}
