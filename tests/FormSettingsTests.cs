/*
 * xUnit tests drive FormSettings through its controls, which they look up by name, to check how a
 * Settings object is shown when the form opens and how it is written back when Save is clicked.
 * Each test builds its own Settings, opens a form on it, changes controls or clicks buttons, and
 * then asserts on both the controls and the Settings. Most tests call Show before they touch any
 * control. The culture test restores the thread cultures it changes. The warning test closes a
 * modal window from a timer so that the Save click can return.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace PDFSigner.Tests
{
  public class FormSettingsTests
  {
    static T Find<T>(Form form, string name) where T : Control
    {
      // Searching all children reaches controls nested in tabs and panels. If no control has the
      // name, indexing [0] throws IndexOutOfRangeException, and a control of the wrong type makes
      // the cast throw InvalidCastException.
      return (T)form.Controls.Find(name, true)[0];
    }

    [Fact]
    public void OpenShowsStoredValues()
    {
      // OutputFile "2" is the suffix code, so the suffix radio button must be the only output mode
      // checked. Both prefix and suffix text still show their stored values.
      Settings config = new Settings
      {
        OnlyPDFA = true, VisibleSignature = true, SignatureUseCoordinates = true,
        SignatureX = 1, SignatureY = 2, SignatureW = 3, SignatureH = 4,
        OutputFile = "2", OutputFilePrefix = "p_", OutputFileSuffix = "_s",
        TsaEnabled = true, TsaUrl = "http://tsa.test", TsaUser = "user", TsaPassword = "secret"
      };
      using (FormSettings form = new FormSettings(config))
      {
        form.Show();
        Assert.True(Find<CheckBox>(form, "_chkBoxOnlyPDFA").Checked);
        Assert.True(Find<CheckBox>(form, "_chkBoxVisibleSignature").Checked);
        Assert.True(Find<RadioButton>(form, "_radioButtonCoordinates").Checked);
        Assert.False(Find<RadioButton>(form, "_radioButtonSector").Checked);
        Assert.Equal("1 2 3 4", string.Join(" ", Find<TextBox>(form, "_txtBoxX").Text, Find<TextBox>(form, "_txtBoxY").Text,
          Find<TextBox>(form, "_txtBoxW").Text, Find<TextBox>(form, "_txtBoxH").Text));
        Assert.True(Find<RadioButton>(form, "_radioButtonAddSuffix").Checked);
        Assert.False(Find<RadioButton>(form, "_radioButtonReplaceOriginal").Checked);
        Assert.False(Find<RadioButton>(form, "_radioButtonAddPrefix").Checked);
        Assert.Equal("p_", Find<TextBox>(form, "_txtBoxPrefix").Text);
        Assert.Equal("_s", Find<TextBox>(form, "_txtBoxSuffix").Text);
        Assert.True(Find<CheckBox>(form, "_chkBoxEnableTSA").Checked);
        Assert.Equal("http://tsa.test", Find<TextBox>(form, "_txtBoxTSAUrl").Text);
        Assert.Equal("user", Find<TextBox>(form, "_txtBoxTSAUserName").Text);
        Assert.Equal("secret", Find<TextBox>(form, "_txtBoxTSAPassword").Text);
      }
    }

    [Fact]
    public void OpenWithoutPlacementModeStoresSectorMode()
    {
      Settings config = new Settings();
      using (FormSettings form = new FormSettings(config))
      {
        // Without Show, the constructor alone picks sector mode when neither placement flag is
        // set, and it stores that choice in the Settings.
        Assert.True(Find<RadioButton>(form, "_radioButtonSector").Checked);
        Assert.True(config.SignatureUseSector);
      }
    }

    [Fact]
    public void StoredSectorIsShownAndSavedBack()
    {
      // Each sector string from "1" to "9" must check the radio button with the same number.
      // Saving without changes must write the same string back.
      for (int n = 1; n <= 9; n++)
      {
        Settings config = new Settings { SignatureSector = n.ToString() };
        using (FormSettings form = new FormSettings(config))
        {
          form.Show();
          Assert.True(Find<RadioButton>(form, "radioSector" + n).Checked);
          Find<Button>(form, "_btnSave").PerformClick();
          Assert.Equal(n.ToString(), config.SignatureSector);
        }
      }
    }

    [Fact]
    public void SaveWritesEveryControlAndCloses()
    {
      Settings config = new Settings();
      using (FormSettings form = new FormSettings(config))
      {
        form.Show();
        Find<CheckBox>(form, "_chkBoxOnlyPDFA").Checked = true;
        Find<CheckBox>(form, "_chkBoxVisibleSignature").Checked = true;
        // The sector is picked before switching to coordinates, and Save still stores "8", so the
        // chosen sector survives a change of placement mode.
        Find<RadioButton>(form, "radioSector8").Checked = true;
        Find<RadioButton>(form, "_radioButtonCoordinates").Checked = true;
        Find<TextBox>(form, "_txtBoxX").Text = "10";
        Find<TextBox>(form, "_txtBoxY").Text = "20";
        Find<TextBox>(form, "_txtBoxW").Text = "30";
        Find<TextBox>(form, "_txtBoxH").Text = "40";
        Find<RadioButton>(form, "_radioButtonAddPrefix").Checked = true;
        Find<TextBox>(form, "_txtBoxPrefix").Text = "signed_";
        Find<CheckBox>(form, "_chkBoxEnableTSA").Checked = true;
        Find<TextBox>(form, "_txtBoxTSAUrl").Text = "http://tsa.test";
        Find<TextBox>(form, "_txtBoxTSAUserName").Text = "user";
        Find<TextBox>(form, "_txtBoxTSAPassword").Text = "secret";
        Find<Button>(form, "_btnSave").PerformClick();

        Assert.False(form.Visible);
        Assert.True(config.OnlyPDFA && config.VisibleSignature && config.TsaEnabled);
        Assert.Equal("8", config.SignatureSector);
        Assert.True(config.SignatureUseCoordinates);
        Assert.False(config.SignatureUseSector);
        Assert.Equal(new uint[] { 10, 20, 30, 40 }, new[] { config.SignatureX, config.SignatureY, config.SignatureW, config.SignatureH });
        // AddPrefix was checked, so Save writes code "1".
        Assert.Equal("1", config.OutputFile);
        Assert.Equal("signed_", config.OutputFilePrefix);
        Assert.Equal("http://tsa.test", config.TsaUrl);
        Assert.Equal("user", config.TsaUser);
        Assert.Equal("secret", config.TsaPassword);
      }
    }

    [Fact]
    public void SaveCodesEachOutputMode()
    {
      string[] buttons = { "_radioButtonReplaceOriginal", "_radioButtonAddPrefix", "_radioButtonAddSuffix" };
      // The loop index is the expected code: index 0 replaces the original, 1 adds a prefix and 2
      // adds a suffix.
      for (int code = 0; code < 3; code++)
      {
        Settings config = new Settings();
        using (FormSettings form = new FormSettings(config))
        {
          form.Show();
          Find<RadioButton>(form, buttons[code]).Checked = true;
          Find<Button>(form, "_btnSave").PerformClick();
          Assert.Equal(code.ToString(), config.OutputFile);
        }
      }
    }

    [Fact]
    public void SaveWithBadCoordinateWarnsAndWritesNothing()
    {
      // A nonzero starting X shows whether the rejected Save wrote anything.
      Settings config = new Settings { SignatureX = 5 };
      using (FormSettings form = new FormSettings(config))
      {
        form.Show();
        string caption = null;
        // Save shows a modal warning that blocks PerformClick. The WinForms timer still ticks on
        // the UI thread inside that modal loop. It treats any open form other than the settings
        // form as the warning, records its caption and closes it, so the click returns.
        System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 100 };
        closer.Tick += (sender, e) =>
        {
          foreach (Form open in Application.OpenForms)
          {
            if (open != form)
            {
              caption = open.Text;
              open.Close();
              return;
            }
          }
        };
        closer.Start();
        Find<CheckBox>(form, "_chkBoxOnlyPDFA").Checked = true;
        Find<TextBox>(form, "_txtBoxX").Text = "7";
        // "12a" is not a valid unsigned number. The whole Save is therefore rejected, including
        // the valid X of "7" and the OnlyPDFA change, and the form stays open.
        Find<TextBox>(form, "_txtBoxW").Text = "12a";
        Find<Button>(form, "_btnSave").PerformClick();
        closer.Dispose();

        Assert.Equal(form.Text, caption);
        Assert.True(form.Visible);
        Assert.False(config.OnlyPDFA);
        Assert.Equal(5u, config.SignatureX);
        Assert.Equal("", config.OutputFile);
      }
    }

    [Fact]
    public void CancelClosesAndChangesNothing()
    {
      // The stored values are all non-default, so any write made by Cancel would show up in the
      // asserts.
      Settings config = new Settings { SignatureX = 5, OutputFile = "0", TsaUrl = "http://tsa.test" };
      using (FormSettings form = new FormSettings(config))
      {
        form.Show();
        Find<CheckBox>(form, "_chkBoxOnlyPDFA").Checked = true;
        Find<TextBox>(form, "_txtBoxX").Text = "99";
        Find<RadioButton>(form, "_radioButtonAddSuffix").Checked = true;
        Find<TextBox>(form, "_txtBoxTSAUrl").Text = "http://other.test";
        // Cancel hides the form and leaves every edited value unsaved.
        Find<Button>(form, "_btnCancel").PerformClick();

        Assert.False(form.Visible);
        Assert.False(config.OnlyPDFA);
        Assert.Equal(5u, config.SignatureX);
        Assert.Equal("0", config.OutputFile);
        Assert.Equal("http://tsa.test", config.TsaUrl);
      }
    }

    [Fact]
    public void PresetFillsUrlAndEnteringUrlClearsSelection()
    {
      using (FormSettings form = new FormSettings(new Settings()))
      {
        form.Show();
        ListBox presets = Find<ListBox>(form, "listBox1");
        TextBox url = Find<TextBox>(form, "_txtBoxTSAUrl");
        Find<TabControl>(form, "tabControl1").SelectedIndex = 1;
        // Picking the item at index 2 copies that item's text into the URL box.
        presets.SelectedIndex = 2;
        Assert.Equal(presets.Items[2].ToString(), url.Text);
        // Moving focus to the URL box resets the preset list to no selection (-1).
        form.ActiveControl = url;
        Assert.Equal(-1, presets.SelectedIndex);
      }
    }

    [Fact]
    public void PlacementModeSwitchesPanels()
    {
      using (FormSettings form = new FormSettings(new Settings()))
      {
        form.Show();
        Control sectors = Find<Control>(form, "tableLayoutPanelSector");
        Control coordinates = Find<Control>(form, "panelCoordinates");
        // Each placement mode enables its own panel and disables the other, and switching back
        // reverses both.
        Find<RadioButton>(form, "_radioButtonCoordinates").Checked = true;
        Assert.True(coordinates.Enabled);
        Assert.False(sectors.Enabled);
        Find<RadioButton>(form, "_radioButtonSector").Checked = true;
        Assert.False(coordinates.Enabled);
        Assert.True(sectors.Enabled);
      }
    }

    [Fact]
    public void OutputModeEnablesItsBoxAndReloadsStoredText()
    {
      using (FormSettings form = new FormSettings(new Settings { OutputFilePrefix = "p_", OutputFileSuffix = "_s" }))
      {
        form.Show();
        TextBox prefix = Find<TextBox>(form, "_txtBoxPrefix");
        TextBox suffix = Find<TextBox>(form, "_txtBoxSuffix");
        Find<RadioButton>(form, "_radioButtonAddPrefix").Checked = true;
        Assert.True(prefix.Enabled);
        Assert.False(suffix.Enabled);
        prefix.Text = "edited";
        // Leaving prefix mode disables the prefix box and reloads its stored text "p_", so the
        // unsaved edit is lost.
        Find<RadioButton>(form, "_radioButtonAddSuffix").Checked = true;
        Assert.False(prefix.Enabled);
        Assert.True(suffix.Enabled);
        Assert.Equal("p_", prefix.Text);
        suffix.Text = "edited";
        // ReplaceOriginal disables both boxes, and the suffix edit is reverted to the stored "_s".
        Find<RadioButton>(form, "_radioButtonReplaceOriginal").Checked = true;
        Assert.Equal("_s", suffix.Text);
        Assert.False(prefix.Enabled);
        Assert.False(suffix.Enabled);
      }
    }

    [Fact]
    public void StoredLanguageSetsThreadCulture()
    {
      // FormSettings can change the thread cultures, so they are saved here and restored in
      // finally to keep other tests unaffected.
      CultureInfo culture = Thread.CurrentThread.CurrentCulture;
      CultureInfo uiCulture = Thread.CurrentThread.CurrentUICulture;
      try
      {
        // An empty Language leaves both cultures as they were.
        new FormSettings(new Settings()).Dispose();
        Assert.Equal(culture.Name, Thread.CurrentThread.CurrentCulture.Name);
        Assert.Equal(uiCulture.Name, Thread.CurrentThread.CurrentUICulture.Name);
        new FormSettings(new Settings { Language = "de-DE" }).Dispose();
        Assert.Equal("de-DE", Thread.CurrentThread.CurrentCulture.Name);
        Assert.Equal("de-DE", Thread.CurrentThread.CurrentUICulture.Name);
      }
      finally
      {
        Thread.CurrentThread.CurrentCulture = culture;
        Thread.CurrentThread.CurrentUICulture = uiCulture;
      }
    }

    [Fact]
    public void StoredSectorOutOfRangeOpensSectorOneAndNonNumericThrows()
    {
      // Both "10" (outside 1 to 9) and null open the form with sector 1 checked.
      foreach (string stored in new[] { "10", null })
      {
        using (FormSettings form = new FormSettings(new Settings { SignatureSector = stored }))
        {
          Assert.True(Find<RadioButton>(form, "radioSector1").Checked);
        }
      }
      // A non-numeric sector makes the constructor itself throw FormatException.
      Assert.Throws<FormatException>(() => new FormSettings(new Settings { SignatureSector = "abc" }));
    }
  }
}
