/*
 * Drives the Sample main window and its AcquisitionForm, calling private handlers by name through
 * FormDriver and setting public controls directly. Each test starts a fresh main window, and
 * Dispose releases its acquisition routines. Acquisition tests build the dialog over the main
 * window's own acquisition and scan-settings objects and pump messages until global or per-object
 * flags reach the expected phase. They then read the results back from the main window.
 * AcquireUntilAutoStop runs one capture to its end, and SaveWithAHalfSizeCopy checks the two saved
 * files, so the saving tests share one path.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BioBSPCOMM.BioSCAN10.BioSCAN10_LibraryFunctions;
using BioSCAN10_Sample;
using Xunit;

// The Sample main window's and acquisition dialog's jobs on the scanner stand-in.
[Collection("Scanner")]
public class SampleTests : IDisposable
{
    readonly BioSCAN10_CsExampleMainForm form;

    public SampleTests()
    {
        FormDriver.StartClosingMessageBoxes();
        form = FormDriver.Show(new BioSCAN10_CsExampleMainForm());
    }

    public void Dispose() { FormDriver.Close(form); }

    T Control<T>(string name) { return FormDriver.Get<T>(form, name); }

    void ChooseDevice(int index) { Control<ComboBox>("cmbDeviceType").SelectedIndex = index; }

    [Fact]
    public void DeviceListAndCharacteristicsFollowTheChosenScanner()
    {
        // The first scanner is selected at start: it reports 1000 DPI, a green rotation label and
        // the four-finger slap type.
        Assert.Equal(2, Control<ComboBox>("cmbDeviceType").Items.Count);
        Assert.Equal("1000 DPI", Control<Label>("lblResolution").Text);
        Assert.Equal(Color.Green, Control<Label>("lblImageRotationValue").BackColor);
        Assert.Contains("FLAT 4 SLAP", Control<ListBox>("lsbScannableObjectTypes").Items.Cast<string>());

        // The second scanner changes the resolution text, turns the label red and drops FLAT 4
        // SLAP.
        ChooseDevice(1);
        Assert.NotEqual("1000 DPI", Control<Label>("lblResolution").Text);
        Assert.Equal(Color.Red, Control<Label>("lblImageRotationValue").BackColor);
        Assert.DoesNotContain("FLAT 4 SLAP", Control<ListBox>("lsbScannableObjectTypes").Items.Cast<string>());

        // The handler is called with a null sender; refreshing must keep the same two scanners.
        FormDriver.Call(form, "btnUpdateDeviceList_Click", null, EventArgs.Empty);
        Assert.Equal(2, Control<ComboBox>("cmbDeviceType").Items.Count);
        Assert.Contains("stand-in", Control<TextBox>("txtDeviceDllName").Text);
        Assert.Empty(FormDriver.Messages);
    }

    [Fact]
    public void ChoosingAnObjectShowsItsSizesAndOptionGroups()
    {
        // A roll object enables the roll options and disables the flat ones; entry 1 of the size
        // list is the full size and entry 0 is the preview.
        form.cmbObjectToScan.SelectedItem = "ROLL RIGHT THUMB";
        Assert.True(form.grbRollObjectOptions.Enabled);
        Assert.False(form.grbFlatObjectOptions.Enabled);
        Assert.Equal("FULL SIZE X = 800; FULL SIZE Y = 800", Control<ListBox>("lsbObjectToScanImageSize").Items[1]);

        // A four-finger slap enables flat options, auto capture and clipping, with a 400 x 250
        // preview.
        form.cmbObjectToScan.SelectedItem = "SLAP 4 LEFT";
        Assert.True(form.grbFlatObjectOptions.Enabled);
        Assert.True(form.chkAutoCapture.Enabled);
        Assert.True(form.chkClipEnable.Enabled);
        Assert.Equal("PREVIEW SIZE X = 400; PREVIEW SIZE Y = 250", Control<ListBox>("lsbObjectToScanImageSize").Items[0]);
    }

    [Fact]
    public void RotationIsSetAndARejectionShowsTheError()
    {
        // On the first scanner, rotation 90 is accepted without a message box.
        form.rdbRotation_90.Checked = true;
        Assert.Empty(FormDriver.Messages);

        ChooseDevice(1);
        // Setting Checked to true again would raise no CheckedChanged, so the box is cleared
        // first; the second scanner then rejects the rotation.
        form.rdbRotation_90.Checked = false;
        form.rdbRotation_90.Checked = true;
        Assert.Contains(FormDriver.Messages, m => m.Contains("FEATURE NOT SUPPORTED"));
    }

    [Fact]
    public void SelectImageTimeoutIsSetOnLeaveAndTextIsRejected()
    {
        // The Leave handler is called directly because no focus changes in the test; a number is
        // accepted silently.
        form.txtSelectImageTimeout.Text = "3000";
        FormDriver.Call(form, "txtSelectImageTimeout_Leave", null, EventArgs.Empty);
        Assert.Empty(FormDriver.Messages);

        // Text that is not a number raises a box that names the handler.
        form.txtSelectImageTimeout.Text = "soon";
        FormDriver.Call(form, "txtSelectImageTimeout_Leave", null, EventArgs.Empty);
        Assert.Contains(FormDriver.Messages, m => m.Contains("txtSelectImageTimeout_Leave"));
    }

    [Fact]
    public void ClipSizesBelow200OrOddBecome200()
    {
        // 150 is below 200 and 301 is odd, so both become 200 with one message each; an even 400
        // stays unchanged and raises nothing, which gives a count of 2.
        form.txtClipRegionSizeX.Text = "150";
        FormDriver.Call(form, "txtClipRegionSizeX_Leave", null, EventArgs.Empty);
        Assert.Equal("200", form.txtClipRegionSizeX.Text);
        Control<TextBox>("txtClipRegionSizeY").Text = "301";
        FormDriver.Call(form, "txtClipRegionSizeY_Leave", null, EventArgs.Empty);
        Assert.Equal("200", Control<TextBox>("txtClipRegionSizeY").Text);
        form.txtClipRegionSizeX.Text = "400";
        FormDriver.Call(form, "txtClipRegionSizeX_Leave", null, EventArgs.Empty);
        Assert.Equal("400", form.txtClipRegionSizeX.Text);
        Assert.Equal(2, FormDriver.Messages.Count(m => m.Contains("changing it to the min value")));
    }

    [Fact]
    public void RollPreviewAndFlatOnRollToggles()
    {
        form.cmbObjectToScan.SelectedItem = "ROLL RIGHT THUMB";
        // Turning off the roll preview disables its options group, and turning it back on enables
        // it again.
        form.chkNoRollPreview.Checked = true;
        Assert.False(form.grbRollPreviewOptions.Enabled);
        form.chkNoRollPreview.Checked = false;
        Assert.True(form.grbRollPreviewOptions.Enabled);

        form.cmbObjectToScan.SelectedItem = "FLAT RIGHT THUMB";
        // A flat finger on the roll area switches the frame-rate limits between the two ranges
        // shown.
        form.chkFlatSingleFingerOnRollArea.Checked = true;
        Assert.Equal("5.0 < FR < 15.0", Control<Label>("lblFrameRateLimits").Text);
        form.chkFlatSingleFingerOnRollArea.Checked = false;
        Assert.Equal("2.5 < FR < 5.0", Control<Label>("lblFrameRateLimits").Text);
    }

    [Fact]
    public void AcquisitionDialogRunsRestartsAndHandsTheImageBack()
    {
        form.cmbObjectToScan.SelectedItem = "FLAT RIGHT THUMB";
        // With auto capture checked, the dialog shows its accepted label in green as soon as it
        // opens.
        form.chkAutoCapture.Checked = true;
        var dialog = new AcquisitionForm(form, FormDriver.Get<BioSCAN10_AcquisitionRoutines>(form, "objAcquisitionRoutines"),
                                         FormDriver.Get<BioSCAN10_ScanSettingsRoutines>(form, "objScanSettingsRoutines"));
        dialog.Show();
        Assert.Equal(Color.Green, FormDriver.Get<Label>(dialog, "lblAutoCaptureAccepted").BackColor);
        // A diagnostic must appear during the run, and the run must then stop by itself with the
        // button reading START again.
        Assert.True(FormDriver.PumpUntil(() => FormDriver.Get<ListBox>(dialog, "lsbDiagnosticMessage").Items.Contains("FLAT FINGER OUT OF REGION LEFT")));
        Assert.True(FormDriver.PumpUntil(() => FormDriver.Get<Button>(dialog, "btnStartStop").Text == "START" && FormDriver.Get<TextBox>(dialog, "txtStopType").Text == "AUTO STOP"));

        Assert.True(FormDriver.PumpUntil(() => BioSCAN10_NET_Globals.AcquisitionStatus == 1)); // waiting for START again
        // The click starts a second run, which is seen as AcquisitionEnded dropping and then
        // rising again with a frame width of 800.
        FormDriver.Get<Button>(dialog, "btnStartStop").PerformClick();
        Assert.True(FormDriver.PumpUntil(() => !BioSCAN10_NET_Globals.AcquisitionEnded));
        Assert.True(FormDriver.PumpUntil(() => BioSCAN10_NET_Globals.AcquisitionEnded && BioSCAN10_NET_Globals.LastFrameSizeX == 800));

        // Accepting hands the image back to the main window at 800 x 1000, along with its size and
        // contrast.
        FormDriver.Get<Button>(dialog, "btnAcceptImage").PerformClick();
        Assert.Equal(new Size(800, 1000), form.pbAcquiredImage.Image.Size);
        Assert.Equal("800", Control<TextBox>("txtImageSizeX").Text);
        Assert.NotEqual("0", Control<TextBox>("txtContrast").Text);
        Assert.Empty(FormDriver.Messages);

        // Closed while a capture without auto-capture still runs: its polling ends with the window.
        form.chkAutoCapture.Checked = false;
        dialog = new AcquisitionForm(form, FormDriver.Get<BioSCAN10_AcquisitionRoutines>(form, "objAcquisitionRoutines"),
                                     FormDriver.Get<BioSCAN10_ScanSettingsRoutines>(form, "objScanSettingsRoutines"));
        dialog.Show();
        // The wait for a nonzero frame count makes sure the capture is running before the dialog
        // closes.
        Assert.True(FormDriver.PumpUntil(() => FormDriver.Get<TextBox>(dialog, "txtAcquiredFrames").Text.Length > 0 && FormDriver.Get<TextBox>(dialog, "txtAcquiredFrames").Text != "0"));
        dialog.Close();
        Assert.False(FormDriver.Get<Timer>(dialog, "objTimer").Enabled);
    }

    // Runs the chosen object's capture in the acquisition dialog to its automatic stop, then closes the dialog.
    BioSCAN10_AcquisitionRoutines AcquireUntilAutoStop()
    {
        var acquisition = FormDriver.Get<BioSCAN10_AcquisitionRoutines>(form, "objAcquisitionRoutines");
        var dialog = new AcquisitionForm(form, acquisition, FormDriver.Get<BioSCAN10_ScanSettingsRoutines>(form, "objScanSettingsRoutines"));
        dialog.Show();
        // Waiting for ACQUISITION_END to drop first keeps an end flag left over from an earlier
        // run from being taken as this run's end.
        Assert.True(FormDriver.PumpUntil(() => !acquisition.ACQUISITION_END));
        Assert.True(FormDriver.PumpUntil(() => acquisition.ACQUISITION_END && acquisition.STOP_TYPE == "AUTO STOP"));
        dialog.Close();
        return acquisition;
    }

    // Saves the image and its 500 DPI copy, checks their sizes and that the copy's pixel at (x/2, y/2) averages
    // the image's 2 x 2 pixels at (x, y); returns the image's pixel value at (x, y).
    byte SaveWithAHalfSizeCopy(string name, Size size, int x, int y)
    {
        string path = Path.Combine(Path.GetTempPath(), name);
        var images = FormDriver.Get<BioSCAN10_ImageProcessingUtilities>(form, "objImageProcessingUtilities");
        images.BioSCAN10_SaveAcquiredImage(path);
        // The 500 DPI copy is written next to the image, under the same path with (500DPI)
        // appended.
        images.BioSCAN10_ConvertImageFrom1000to500DPI(path + "(500DPI)");
        using (var full = new Bitmap(path))
        using (var half = new Bitmap(path + "(500DPI)"))
        {
            Assert.Equal(size, full.Size);
            // Integer halving: for example, 202 x 700 gives 101 x 350.
            Assert.Equal(new Size(size.Width / 2, size.Height / 2), half.Size);
            Color a = full.GetPixel(x, y), b = full.GetPixel(x + 1, y), c = full.GetPixel(x, y + 1), d = full.GetPixel(x + 1, y + 1);
            // The copy's red value may differ from the four-pixel average by 1 either way; for
            // example, 10, 11, 12 and 13 sum to 46, average 11, and accept 10 to 12.
            Assert.InRange(half.GetPixel(x / 2, y / 2).R, (a.R + b.R + c.R + d.R) / 4 - 1, (a.R + b.R + c.R + d.R) / 4 + 1);
            return a.R;
        }
    }

    [Fact]
    public void SaveWritesTheImageAndAHalfSizeCopy()
    {
        // A roll right thumb is 800 x 800 full size; pixel (400,400) and its three neighbours must
        // average into the copy's pixel (200,200).
        form.cmbObjectToScan.SelectedItem = "ROLL RIGHT THUMB";
        AcquireUntilAutoStop();
        SaveWithAHalfSizeCopy("sample-test.bmp", new Size(800, 800), 400, 400);
    }

    [Fact]
    public void AClippedImageWithAnyEvenWidthIsHandedBackTheSameTwiceAndSavedWithItsHalfSizeCopy()
    {
        form.cmbObjectToScan.SelectedItem = "ROLL RIGHT THUMB";
        // A width of 202 is even and at least 200, so clipping keeps it, giving a 202 x 700 image.
        form.chkClipEnable.Checked = true;
        form.txtClipRegionSizeX.Text = "202";
        Control<TextBox>("txtClipRegionSizeY").Text = "700";
        var acquisition = AcquireUntilAutoStop();
        Assert.Empty(FormDriver.Messages);
        Assert.Equal(new Size(202, 700), form.pbAcquiredImage.Image.Size);
        // Samples pixels (i, i + 50) for i from 0 to 199, all inside the 202 x 700 image.
        Func<string> diagonal = () => string.Join(",", Enumerable.Range(0, 200).Select(i => ((Bitmap)form.pbAcquiredImage.Image).GetPixel(i, i + 50).R));
        string shown = diagonal();
        // Fetching the last image again onto the picture box handle must draw the same pixels as
        // the first hand-back.
        acquisition.BioSCAN10_GetLastAcquisitionImage(form.pbAcquiredImage.Handle.ToInt64());
        Assert.Equal(shown, diagonal());

        // Sample 100 is pixel (100,150), the same pixel the helper reads from the saved file, so
        // the shown and saved images must agree there.
        Assert.Equal(shown.Split(',')[100], SaveWithAHalfSizeCopy("sample-clip-test.bmp", new Size(202, 700), 100, 150).ToString());
    }
}
