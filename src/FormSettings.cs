/*
 * A dialog that shows the signing options of a Settings object and writes edits back into that
 * same object. The constructor copies each setting into a control. Event handlers then enable or
 * disable related inputs as the user makes choices. Save parses the four coordinate boxes first,
 * copies every control back into config only if all four parse, then closes. Cancel closes without
 * copying, so the caller sees unchanged settings except for the sector default the constructor may
 * set.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
using System.ComponentModel;
using System.Resources;
using System.Threading;

namespace PDFSigner
{
  public class FormSettings : System.Windows.Forms.Form
  {
    /// <summary>
    /// The caller's Settings instance. It is edited in place, so the caller reads results from its
    /// own reference after the dialog closes.
    /// </summary>
    private Settings config;

    private System.ComponentModel.IContainer components;

    private System.Windows.Forms.CheckBox _chkBoxOnlyPDFA;
    private System.Windows.Forms.CheckBox _chkBoxEnableTSA;
    private System.Windows.Forms.CheckBox _chkBoxVisibleSignature;
    private System.Windows.Forms.Button _btnSave;
    private System.Windows.Forms.Button _btnCancel;
    private System.Windows.Forms.TextBox _txtBoxTSAPassword;
    private System.Windows.Forms.TextBox _txtBoxTSAUserName;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.TextBox _txtBoxTSAUrl;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.GroupBox groupBox3;
    private System.Windows.Forms.TextBox _txtBoxH;
    private System.Windows.Forms.TextBox _txtBoxW;
    private System.Windows.Forms.TextBox _txtBoxY;
    private System.Windows.Forms.TextBox _txtBoxX;

    private TableLayoutPanel tableLayoutPanelSector;
    private RadioButton radioSector9;
    private RadioButton radioSector8;
    private RadioButton radioSector7;
    private RadioButton radioSector6;
    private RadioButton radioSector5;
    private RadioButton radioSector4;
    private RadioButton radioSector3;
    private RadioButton radioSector2;
    private RadioButton radioSector1;
    private Label label7;
    private Label label6;
    private Label label5;
    private Label label4;
    private RadioButton _radioButtonSector;
    private RadioButton _radioButtonCoordinates;
    private Panel panelCoordinates;
    private TabControl tabControl1;
    private TabPage tabPage1;
    private TabPage tabPage2;
    private ListBox listBox1;
    private GroupBox groupBox1;
    private TextBox _txtBoxSuffix;
    private TextBox _txtBoxPrefix;
    private RadioButton _radioButtonAddSuffix;
    private RadioButton _radioButtonAddPrefix;
    private RadioButton _radioButtonReplaceOriginal;

    public FormSettings(Settings config)
    {
      this.InitializeComponent();
      this.config = config;

      // The culture is switched after InitializeComponent, so this form's resources were already
      // applied under the previous UI culture. The new culture governs the number formatting below
      // and in uint.TryParse on save.
      if (config.Language.Length > 0)
      {
        CultureInfo language = new CultureInfo(config.Language);
        Thread.CurrentThread.CurrentCulture = language;
        Thread.CurrentThread.CurrentUICulture = language;
      }
   
      _chkBoxOnlyPDFA.Checked = config.OnlyPDFA;
      _chkBoxVisibleSignature.Checked = config.VisibleSignature;
      _radioButtonSector.Checked = config.SignatureUseSector;
      _radioButtonCoordinates.Checked = config.SignatureUseCoordinates;
      _txtBoxX.Text = config.SignatureX.ToString();
      _txtBoxY.Text = config.SignatureY.ToString();
      _txtBoxW.Text = config.SignatureW.ToString();
      _txtBoxH.Text = config.SignatureH.ToString();
      // OutputFile is expected to be "0", "1" or "2". Any other value leaves all three buttons
      // unchecked. These assignments also raise the CheckedChanged handlers wired in
      // InitializeComponent.
      this._radioButtonReplaceOriginal.Checked = config.OutputFile.Equals("0");
      this._radioButtonAddPrefix.Checked = config.OutputFile.Equals("1");
      this._radioButtonAddSuffix.Checked = config.OutputFile.Equals("2");
      this._txtBoxPrefix.Text = config.OutputFilePrefix;
      this._txtBoxSuffix.Text = config.OutputFileSuffix;
      _chkBoxEnableTSA.Checked = config.TsaEnabled;
      _txtBoxTSAUrl.Text = config.TsaUrl;
      _txtBoxTSAUserName.Text = config.TsaUser;
      _txtBoxTSAPassword.Text = config.TsaPassword;

      // If config enables neither placement mode, sector mode is chosen. The choice is written to
      // config at once, so it persists even if the user then cancels.
      if (!_radioButtonSector.Checked && !_radioButtonCoordinates.Checked)
      {
        _radioButtonSector.Checked = true;
        config.SignatureUseSector = _radioButtonSector.Checked;

      }
      // The sector is restored last, through the property setter, after the mode buttons have set
      // which panel is enabled.
      this.SignatureSector = config.SignatureSector;

    }

    /// <summary>
    /// ClearSelected, called from _txtBoxTSAUrl_Enter, also raises this event with nothing
    /// selected. The count check prevents reading a null SelectedItem.
    /// </summary>
    private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (this.listBox1.SelectedItems.Count > 0)
      {
        this._txtBoxTSAUrl.Text = this.listBox1.SelectedItem.ToString();
      }
      
      
    }

    /// <summary>
    /// Clearing the selection lets the user pick the same list entry again after typing. That
    /// raises SelectedIndexChanged and copies the entry over the typed URL.
    /// </summary>
    private void _txtBoxTSAUrl_Enter(object sender, EventArgs e)
    {
      this.listBox1.ClearSelected();
    }

    /// <summary>
    /// CheckedChanged fires both when this button is checked and when it is unchecked. The handler
    /// does not read Checked.
    /// </summary>
    private void _radioButtonCoordinates_CheckedChanged(object sender, EventArgs e)
    {
      this.tableLayoutPanelSector.Enabled = false;
      this.panelCoordinates.Enabled = true;
    }

    private void _radioButtonSector_CheckedChanged(object sender, EventArgs e)
    {
      this.tableLayoutPanelSector.Enabled = true;
      this.panelCoordinates.Enabled = false;
    }


    /// <summary>
    /// Maps the nine grid radio buttons to the strings "1" to "9". The getter tests buttons 2 to 9
    /// in order and falls back to "1" when none of them is checked. The setter parses with
    /// Convert.ToUInt32. For example, "7" checks radioSector7, while "0", "10" or null (which
    /// converts to 0) check radioSector1. Non-numeric or negative text throws.
    /// </summary>
    string SignatureSector
    {
      get
      {
        if (this.radioSector2.Checked)
        { 
         return "2";
        }
        else if (this.radioSector3.Checked)
        {
          return "3";
        }
        else if (this.radioSector4.Checked)
        {
          return "4";
        }
        else if (this.radioSector5.Checked)
        {
          return "5";
        }
        else if (this.radioSector6.Checked)
        {
          return "6";
        }
        else if (this.radioSector7.Checked)
        {
          return "7";
        }
        else if (this.radioSector8.Checked)
        {
          return "8";
        }
        else if (this.radioSector9.Checked)
        {
          return "9";
        }
        else
        {
          return "1";
        }
      }
      set
      {
        switch (Convert.ToUInt32(value))
        {
          case 2:
            this.radioSector2.Checked = true;
            break;
          case 3:
            this.radioSector3.Checked = true;
            break;
          case 4:
            this.radioSector4.Checked = true;
            break;
          case 5:
            this.radioSector5.Checked = true;
            break;
          case 6:
            this.radioSector6.Checked = true;
            break;
          case 7:
            this.radioSector7.Checked = true;
            break;
          case 8:
            this.radioSector8.Checked = true;
            break;
          case 9:
            this.radioSector9.Checked = true;
            break;
          default:
            this.radioSector1.Checked = true;
            break;
        }
      }
    }

    private void _btnCancel_Click(object sender, EventArgs e)
    {
      this.Close();
    }
    
    private void _btnSave_Click(object sender, EventArgs e)
    {
      // The coordinates are parsed before anything is written. Empty, signed, non-digit or
      // over-4294967295 text is reported, and the dialog stays open with config unchanged.
      uint x, y, w, h;
      if (!uint.TryParse(_txtBoxX.Text, out x) || !uint.TryParse(_txtBoxY.Text, out y)
        || !uint.TryParse(_txtBoxW.Text, out w) || !uint.TryParse(_txtBoxH.Text, out h))
      {
        // The error text comes from this form's resources under "coordinatesError", and the
        // dialog's own title is used as the caption.
        MessageBox.Show(this, new ComponentResourceManager(typeof(FormSettings)).GetString("coordinatesError"), this.Text);
        return;
      }
      config.OnlyPDFA = _chkBoxOnlyPDFA.Checked;
      config.VisibleSignature = _chkBoxVisibleSignature.Checked;
      config.SignatureSector = this.SignatureSector;
      config.SignatureUseSector = _radioButtonSector.Checked;
      config.SignatureUseCoordinates = _radioButtonCoordinates.Checked;
      config.SignatureX = x;
      config.SignatureY = y;
      config.SignatureW = w;
      config.SignatureH = h;
      // A nested conditional maps the buttons to a mode string. Replace gives "0", prefix gives
      // "1", and anything else gives "2". So if no button is checked, "2" is saved.
      config.OutputFile = _radioButtonReplaceOriginal.Checked ? "0" : _radioButtonAddPrefix.Checked ? "1" : "2";
      config.OutputFilePrefix = _txtBoxPrefix.Text;
      config.OutputFileSuffix = _txtBoxSuffix.Text;
      config.TsaEnabled = _chkBoxEnableTSA.Checked;
      config.TsaUrl = _txtBoxTSAUrl.Text;
      config.TsaUser = _txtBoxTSAUserName.Text;
      config.TsaPassword = _txtBoxTSAPassword.Text;
      this.Close();
    }

    /// <summary>
    /// Runs whenever this button changes, in either direction. Each time, the prefix box is
    /// reloaded from config, so unsaved typing in it is discarded. The suffix box is always
    /// disabled here.
    /// </summary>
    private void _radioButtonAddPrefix_CheckedChanged(object sender, EventArgs e)
    {
      this._txtBoxPrefix.Enabled = this._radioButtonAddPrefix.Checked;
      this._txtBoxPrefix.Text = this.config.OutputFilePrefix;
      this._txtBoxSuffix.Enabled = false;
    }

    /// <summary>
    /// Works like the prefix handler with the roles swapped: the suffix box is reloaded from config
    /// on every change and the prefix box is disabled.
    /// </summary>
    private void _radioButtonAddSuffix_CheckedChanged(object sender, EventArgs e)
    {
      this._txtBoxSuffix.Enabled = _radioButtonAddSuffix.Checked;
      this._txtBoxSuffix.Text = this.config.OutputFileSuffix;
      this._txtBoxPrefix.Enabled = false;
    }

    private void _radioButtonReplaceOriginal_CheckedChanged(object sender, EventArgs e)
    {
      this._txtBoxPrefix.Enabled = false;
      this._txtBoxSuffix.Enabled = false;
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Creates every control and applies its localized resources by control name through
    /// ComponentResourceManager. It nests the controls into their tab pages, group boxes and
    /// panels, and wires the event handlers. The nine sector buttons are placed in the grid by
    /// column and row, so sector 1 sits at (0,0), sector 3 at (2,0) and sector 9 at (2,2). The list
    /// box is filled with five resource strings. Layout is suspended while the controls are built
    /// and resumed at the end.
    /// </summary>
    void InitializeComponent()
    {
      ComponentResourceManager resources = new ComponentResourceManager(typeof(FormSettings));
      this._chkBoxVisibleSignature = new System.Windows.Forms.CheckBox();
      this._chkBoxOnlyPDFA = new System.Windows.Forms.CheckBox();
      this._txtBoxTSAPassword = new System.Windows.Forms.TextBox();
      this._txtBoxTSAUserName = new System.Windows.Forms.TextBox();
      this.label3 = new System.Windows.Forms.Label();
      this._txtBoxTSAUrl = new System.Windows.Forms.TextBox();
      this.label2 = new System.Windows.Forms.Label();
      this.label1 = new System.Windows.Forms.Label();
      this._chkBoxEnableTSA = new System.Windows.Forms.CheckBox();
      this._btnSave = new System.Windows.Forms.Button();
      this._btnCancel = new System.Windows.Forms.Button();
      this.groupBox3 = new System.Windows.Forms.GroupBox();
      this.panelCoordinates = new System.Windows.Forms.Panel();
      this.label4 = new System.Windows.Forms.Label();
      this._txtBoxX = new System.Windows.Forms.TextBox();
      this.label6 = new System.Windows.Forms.Label();
      this._txtBoxY = new System.Windows.Forms.TextBox();
      this.label7 = new System.Windows.Forms.Label();
      this._txtBoxW = new System.Windows.Forms.TextBox();
      this.label5 = new System.Windows.Forms.Label();
      this._txtBoxH = new System.Windows.Forms.TextBox();
      this._radioButtonCoordinates = new System.Windows.Forms.RadioButton();
      this._radioButtonSector = new System.Windows.Forms.RadioButton();
      this.tableLayoutPanelSector = new System.Windows.Forms.TableLayoutPanel();
      this.radioSector9 = new System.Windows.Forms.RadioButton();
      this.radioSector8 = new System.Windows.Forms.RadioButton();
      this.radioSector7 = new System.Windows.Forms.RadioButton();
      this.radioSector6 = new System.Windows.Forms.RadioButton();
      this.radioSector5 = new System.Windows.Forms.RadioButton();
      this.radioSector4 = new System.Windows.Forms.RadioButton();
      this.radioSector3 = new System.Windows.Forms.RadioButton();
      this.radioSector2 = new System.Windows.Forms.RadioButton();
      this.radioSector1 = new System.Windows.Forms.RadioButton();
      this.tabControl1 = new System.Windows.Forms.TabControl();
      this.tabPage1 = new System.Windows.Forms.TabPage();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this._txtBoxSuffix = new System.Windows.Forms.TextBox();
      this._txtBoxPrefix = new System.Windows.Forms.TextBox();
      this._radioButtonAddSuffix = new System.Windows.Forms.RadioButton();
      this._radioButtonAddPrefix = new System.Windows.Forms.RadioButton();
      this._radioButtonReplaceOriginal = new System.Windows.Forms.RadioButton();
      this.tabPage2 = new System.Windows.Forms.TabPage();
      this.listBox1 = new System.Windows.Forms.ListBox();
      this.groupBox3.SuspendLayout();
      this.panelCoordinates.SuspendLayout();
      this.tableLayoutPanelSector.SuspendLayout();
      this.tabControl1.SuspendLayout();
      this.tabPage1.SuspendLayout();
      this.groupBox1.SuspendLayout();
      this.tabPage2.SuspendLayout();
      this.SuspendLayout();
      // 
      // _chkBoxVisibleSignature
      // 
      this._chkBoxVisibleSignature.AccessibleDescription = null;
      this._chkBoxVisibleSignature.AccessibleName = null;
      resources.ApplyResources(this._chkBoxVisibleSignature, "_chkBoxVisibleSignature");
      this._chkBoxVisibleSignature.BackgroundImage = null;
      this._chkBoxVisibleSignature.Font = null;
      this._chkBoxVisibleSignature.Name = "_chkBoxVisibleSignature";
      this._chkBoxVisibleSignature.UseVisualStyleBackColor = true;
      // 
      // _chkBoxOnlyPDFA
      // 
      this._chkBoxOnlyPDFA.AccessibleDescription = null;
      this._chkBoxOnlyPDFA.AccessibleName = null;
      resources.ApplyResources(this._chkBoxOnlyPDFA, "_chkBoxOnlyPDFA");
      this._chkBoxOnlyPDFA.BackgroundImage = null;
      this._chkBoxOnlyPDFA.Font = null;
      this._chkBoxOnlyPDFA.Name = "_chkBoxOnlyPDFA";
      this._chkBoxOnlyPDFA.UseVisualStyleBackColor = true;
      // 
      // _txtBoxTSAPassword
      // 
      this._txtBoxTSAPassword.AccessibleDescription = null;
      this._txtBoxTSAPassword.AccessibleName = null;
      resources.ApplyResources(this._txtBoxTSAPassword, "_txtBoxTSAPassword");
      this._txtBoxTSAPassword.BackgroundImage = null;
      this._txtBoxTSAPassword.Font = null;
      this._txtBoxTSAPassword.Name = "_txtBoxTSAPassword";
      this._txtBoxTSAPassword.UseSystemPasswordChar = true;
      // 
      // _txtBoxTSAUserName
      // 
      this._txtBoxTSAUserName.AccessibleDescription = null;
      this._txtBoxTSAUserName.AccessibleName = null;
      resources.ApplyResources(this._txtBoxTSAUserName, "_txtBoxTSAUserName");
      this._txtBoxTSAUserName.BackgroundImage = null;
      this._txtBoxTSAUserName.Font = null;
      this._txtBoxTSAUserName.Name = "_txtBoxTSAUserName";
      // 
      // label3
      // 
      this.label3.AccessibleDescription = null;
      this.label3.AccessibleName = null;
      resources.ApplyResources(this.label3, "label3");
      this.label3.Font = null;
      this.label3.Name = "label3";
      // 
      // _txtBoxTSAUrl
      // 
      this._txtBoxTSAUrl.AccessibleDescription = null;
      this._txtBoxTSAUrl.AccessibleName = null;
      resources.ApplyResources(this._txtBoxTSAUrl, "_txtBoxTSAUrl");
      this._txtBoxTSAUrl.BackgroundImage = null;
      this._txtBoxTSAUrl.Font = null;
      this._txtBoxTSAUrl.Name = "_txtBoxTSAUrl";
      this._txtBoxTSAUrl.Enter += new System.EventHandler(this._txtBoxTSAUrl_Enter);
      // 
      // label2
      // 
      this.label2.AccessibleDescription = null;
      this.label2.AccessibleName = null;
      resources.ApplyResources(this.label2, "label2");
      this.label2.Font = null;
      this.label2.Name = "label2";
      // 
      // label1
      // 
      this.label1.AccessibleDescription = null;
      this.label1.AccessibleName = null;
      resources.ApplyResources(this.label1, "label1");
      this.label1.Font = null;
      this.label1.Name = "label1";
      // 
      // _chkBoxEnableTSA
      // 
      this._chkBoxEnableTSA.AccessibleDescription = null;
      this._chkBoxEnableTSA.AccessibleName = null;
      resources.ApplyResources(this._chkBoxEnableTSA, "_chkBoxEnableTSA");
      this._chkBoxEnableTSA.BackgroundImage = null;
      this._chkBoxEnableTSA.Font = null;
      this._chkBoxEnableTSA.Name = "_chkBoxEnableTSA";
      this._chkBoxEnableTSA.UseVisualStyleBackColor = true;
      // 
      // _btnSave
      // 
      this._btnSave.AccessibleDescription = null;
      this._btnSave.AccessibleName = null;
      resources.ApplyResources(this._btnSave, "_btnSave");
      this._btnSave.BackgroundImage = null;
      this._btnSave.Font = null;
      this._btnSave.Name = "_btnSave";
      this._btnSave.UseVisualStyleBackColor = true;
      this._btnSave.Click += new System.EventHandler(this._btnSave_Click);
      // 
      // _btnCancel
      // 
      this._btnCancel.AccessibleDescription = null;
      this._btnCancel.AccessibleName = null;
      resources.ApplyResources(this._btnCancel, "_btnCancel");
      this._btnCancel.BackgroundImage = null;
      this._btnCancel.Font = null;
      this._btnCancel.Name = "_btnCancel";
      this._btnCancel.UseVisualStyleBackColor = true;
      this._btnCancel.Click += new System.EventHandler(this._btnCancel_Click);
      // 
      // groupBox3
      // 
      this.groupBox3.AccessibleDescription = null;
      this.groupBox3.AccessibleName = null;
      resources.ApplyResources(this.groupBox3, "groupBox3");
      this.groupBox3.BackgroundImage = null;
      this.groupBox3.Controls.Add(this.panelCoordinates);
      this.groupBox3.Controls.Add(this._radioButtonCoordinates);
      this.groupBox3.Controls.Add(this._radioButtonSector);
      this.groupBox3.Controls.Add(this.tableLayoutPanelSector);
      this.groupBox3.Font = null;
      this.groupBox3.Name = "groupBox3";
      this.groupBox3.TabStop = false;
      // 
      // panelCoordinates
      // 
      this.panelCoordinates.AccessibleDescription = null;
      this.panelCoordinates.AccessibleName = null;
      resources.ApplyResources(this.panelCoordinates, "panelCoordinates");
      this.panelCoordinates.BackgroundImage = null;
      this.panelCoordinates.Controls.Add(this.label4);
      this.panelCoordinates.Controls.Add(this._txtBoxX);
      this.panelCoordinates.Controls.Add(this.label6);
      this.panelCoordinates.Controls.Add(this._txtBoxY);
      this.panelCoordinates.Controls.Add(this.label7);
      this.panelCoordinates.Controls.Add(this._txtBoxW);
      this.panelCoordinates.Controls.Add(this.label5);
      this.panelCoordinates.Controls.Add(this._txtBoxH);
      this.panelCoordinates.Font = null;
      this.panelCoordinates.Name = "panelCoordinates";
      // 
      // label4
      // 
      this.label4.AccessibleDescription = null;
      this.label4.AccessibleName = null;
      resources.ApplyResources(this.label4, "label4");
      this.label4.Font = null;
      this.label4.Name = "label4";
      // 
      // _txtBoxX
      // 
      this._txtBoxX.AccessibleDescription = null;
      this._txtBoxX.AccessibleName = null;
      resources.ApplyResources(this._txtBoxX, "_txtBoxX");
      this._txtBoxX.BackgroundImage = null;
      this._txtBoxX.Font = null;
      this._txtBoxX.Name = "_txtBoxX";
      // 
      // label6
      // 
      this.label6.AccessibleDescription = null;
      this.label6.AccessibleName = null;
      resources.ApplyResources(this.label6, "label6");
      this.label6.Font = null;
      this.label6.Name = "label6";
      // 
      // _txtBoxY
      // 
      this._txtBoxY.AccessibleDescription = null;
      this._txtBoxY.AccessibleName = null;
      resources.ApplyResources(this._txtBoxY, "_txtBoxY");
      this._txtBoxY.BackgroundImage = null;
      this._txtBoxY.Font = null;
      this._txtBoxY.Name = "_txtBoxY";
      // 
      // label7
      // 
      this.label7.AccessibleDescription = null;
      this.label7.AccessibleName = null;
      resources.ApplyResources(this.label7, "label7");
      this.label7.Font = null;
      this.label7.Name = "label7";
      // 
      // _txtBoxW
      // 
      this._txtBoxW.AccessibleDescription = null;
      this._txtBoxW.AccessibleName = null;
      resources.ApplyResources(this._txtBoxW, "_txtBoxW");
      this._txtBoxW.BackgroundImage = null;
      this._txtBoxW.Font = null;
      this._txtBoxW.Name = "_txtBoxW";
      // 
      // label5
      // 
      this.label5.AccessibleDescription = null;
      this.label5.AccessibleName = null;
      resources.ApplyResources(this.label5, "label5");
      this.label5.Font = null;
      this.label5.Name = "label5";
      // 
      // _txtBoxH
      // 
      this._txtBoxH.AccessibleDescription = null;
      this._txtBoxH.AccessibleName = null;
      resources.ApplyResources(this._txtBoxH, "_txtBoxH");
      this._txtBoxH.BackgroundImage = null;
      this._txtBoxH.Font = null;
      this._txtBoxH.Name = "_txtBoxH";
      // 
      // _radioButtonCoordinates
      // 
      this._radioButtonCoordinates.AccessibleDescription = null;
      this._radioButtonCoordinates.AccessibleName = null;
      resources.ApplyResources(this._radioButtonCoordinates, "_radioButtonCoordinates");
      this._radioButtonCoordinates.BackgroundImage = null;
      this._radioButtonCoordinates.Font = null;
      this._radioButtonCoordinates.Name = "_radioButtonCoordinates";
      this._radioButtonCoordinates.TabStop = true;
      this._radioButtonCoordinates.UseVisualStyleBackColor = true;
      this._radioButtonCoordinates.CheckedChanged += new System.EventHandler(this._radioButtonCoordinates_CheckedChanged);
      // 
      // _radioButtonSector
      // 
      this._radioButtonSector.AccessibleDescription = null;
      this._radioButtonSector.AccessibleName = null;
      resources.ApplyResources(this._radioButtonSector, "_radioButtonSector");
      this._radioButtonSector.BackgroundImage = null;
      this._radioButtonSector.Font = null;
      this._radioButtonSector.Name = "_radioButtonSector";
      this._radioButtonSector.TabStop = true;
      this._radioButtonSector.UseVisualStyleBackColor = true;
      this._radioButtonSector.CheckedChanged += new System.EventHandler(this._radioButtonSector_CheckedChanged);
      // 
      // tableLayoutPanelSector
      // 
      this.tableLayoutPanelSector.AccessibleDescription = null;
      this.tableLayoutPanelSector.AccessibleName = null;
      resources.ApplyResources(this.tableLayoutPanelSector, "tableLayoutPanelSector");
      this.tableLayoutPanelSector.BackgroundImage = null;
      this.tableLayoutPanelSector.Controls.Add(this.radioSector9, 2, 2);
      this.tableLayoutPanelSector.Controls.Add(this.radioSector8, 1, 2);
      this.tableLayoutPanelSector.Controls.Add(this.radioSector7, 0, 2);
      this.tableLayoutPanelSector.Controls.Add(this.radioSector6, 2, 1);
      this.tableLayoutPanelSector.Controls.Add(this.radioSector5, 1, 1);
      this.tableLayoutPanelSector.Controls.Add(this.radioSector4, 0, 1);
      this.tableLayoutPanelSector.Controls.Add(this.radioSector3, 2, 0);
      this.tableLayoutPanelSector.Controls.Add(this.radioSector2, 1, 0);
      this.tableLayoutPanelSector.Controls.Add(this.radioSector1, 0, 0);
      this.tableLayoutPanelSector.Font = null;
      this.tableLayoutPanelSector.Name = "tableLayoutPanelSector";
      // 
      // radioSector9
      // 
      this.radioSector9.AccessibleDescription = null;
      this.radioSector9.AccessibleName = null;
      resources.ApplyResources(this.radioSector9, "radioSector9");
      this.radioSector9.BackgroundImage = null;
      this.radioSector9.Font = null;
      this.radioSector9.Name = "radioSector9";
      this.radioSector9.UseVisualStyleBackColor = true;
      // 
      // radioSector8
      // 
      this.radioSector8.AccessibleDescription = null;
      this.radioSector8.AccessibleName = null;
      resources.ApplyResources(this.radioSector8, "radioSector8");
      this.radioSector8.BackgroundImage = null;
      this.radioSector8.Font = null;
      this.radioSector8.Name = "radioSector8";
      this.radioSector8.UseVisualStyleBackColor = true;
      // 
      // radioSector7
      // 
      this.radioSector7.AccessibleDescription = null;
      this.radioSector7.AccessibleName = null;
      resources.ApplyResources(this.radioSector7, "radioSector7");
      this.radioSector7.BackgroundImage = null;
      this.radioSector7.Font = null;
      this.radioSector7.Name = "radioSector7";
      this.radioSector7.UseVisualStyleBackColor = true;
      // 
      // radioSector6
      // 
      this.radioSector6.AccessibleDescription = null;
      this.radioSector6.AccessibleName = null;
      resources.ApplyResources(this.radioSector6, "radioSector6");
      this.radioSector6.BackgroundImage = null;
      this.radioSector6.Font = null;
      this.radioSector6.Name = "radioSector6";
      this.radioSector6.UseVisualStyleBackColor = true;
      // 
      // radioSector5
      // 
      this.radioSector5.AccessibleDescription = null;
      this.radioSector5.AccessibleName = null;
      resources.ApplyResources(this.radioSector5, "radioSector5");
      this.radioSector5.BackgroundImage = null;
      this.radioSector5.Font = null;
      this.radioSector5.Name = "radioSector5";
      this.radioSector5.UseVisualStyleBackColor = true;
      // 
      // radioSector4
      // 
      this.radioSector4.AccessibleDescription = null;
      this.radioSector4.AccessibleName = null;
      resources.ApplyResources(this.radioSector4, "radioSector4");
      this.radioSector4.BackgroundImage = null;
      this.radioSector4.Font = null;
      this.radioSector4.Name = "radioSector4";
      this.radioSector4.UseVisualStyleBackColor = true;
      // 
      // radioSector3
      // 
      this.radioSector3.AccessibleDescription = null;
      this.radioSector3.AccessibleName = null;
      resources.ApplyResources(this.radioSector3, "radioSector3");
      this.radioSector3.BackgroundImage = null;
      this.radioSector3.Font = null;
      this.radioSector3.Name = "radioSector3";
      this.radioSector3.UseVisualStyleBackColor = true;
      // 
      // radioSector2
      // 
      this.radioSector2.AccessibleDescription = null;
      this.radioSector2.AccessibleName = null;
      resources.ApplyResources(this.radioSector2, "radioSector2");
      this.radioSector2.BackgroundImage = null;
      this.radioSector2.Font = null;
      this.radioSector2.Name = "radioSector2";
      this.radioSector2.UseVisualStyleBackColor = true;
      // 
      // radioSector1
      // 
      this.radioSector1.AccessibleDescription = null;
      this.radioSector1.AccessibleName = null;
      resources.ApplyResources(this.radioSector1, "radioSector1");
      this.radioSector1.BackgroundImage = null;
      this.radioSector1.Font = null;
      this.radioSector1.Name = "radioSector1";
      this.radioSector1.UseVisualStyleBackColor = true;
      // 
      // tabControl1
      // 
      this.tabControl1.AccessibleDescription = null;
      this.tabControl1.AccessibleName = null;
      resources.ApplyResources(this.tabControl1, "tabControl1");
      this.tabControl1.BackgroundImage = null;
      this.tabControl1.Controls.Add(this.tabPage1);
      this.tabControl1.Controls.Add(this.tabPage2);
      this.tabControl1.Font = null;
      this.tabControl1.Name = "tabControl1";
      this.tabControl1.SelectedIndex = 0;
      // 
      // tabPage1
      // 
      this.tabPage1.AccessibleDescription = null;
      this.tabPage1.AccessibleName = null;
      resources.ApplyResources(this.tabPage1, "tabPage1");
      this.tabPage1.BackgroundImage = null;
      this.tabPage1.Controls.Add(this.groupBox1);
      this.tabPage1.Controls.Add(this.groupBox3);
      this.tabPage1.Controls.Add(this._chkBoxVisibleSignature);
      this.tabPage1.Controls.Add(this._chkBoxOnlyPDFA);
      this.tabPage1.Font = null;
      this.tabPage1.Name = "tabPage1";
      this.tabPage1.UseVisualStyleBackColor = true;
      // 
      // groupBox1
      // 
      this.groupBox1.AccessibleDescription = null;
      this.groupBox1.AccessibleName = null;
      resources.ApplyResources(this.groupBox1, "groupBox1");
      this.groupBox1.BackgroundImage = null;
      this.groupBox1.Controls.Add(this._txtBoxSuffix);
      this.groupBox1.Controls.Add(this._txtBoxPrefix);
      this.groupBox1.Controls.Add(this._radioButtonAddSuffix);
      this.groupBox1.Controls.Add(this._radioButtonAddPrefix);
      this.groupBox1.Controls.Add(this._radioButtonReplaceOriginal);
      this.groupBox1.Font = null;
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.TabStop = false;
      // 
      // _txtBoxSuffix
      // 
      this._txtBoxSuffix.AccessibleDescription = null;
      this._txtBoxSuffix.AccessibleName = null;
      resources.ApplyResources(this._txtBoxSuffix, "_txtBoxSuffix");
      this._txtBoxSuffix.BackgroundImage = null;
      this._txtBoxSuffix.Font = null;
      this._txtBoxSuffix.Name = "_txtBoxSuffix";
      // 
      // _txtBoxPrefix
      // 
      this._txtBoxPrefix.AccessibleDescription = null;
      this._txtBoxPrefix.AccessibleName = null;
      resources.ApplyResources(this._txtBoxPrefix, "_txtBoxPrefix");
      this._txtBoxPrefix.BackgroundImage = null;
      this._txtBoxPrefix.Font = null;
      this._txtBoxPrefix.Name = "_txtBoxPrefix";
      // 
      // _radioButtonAddSuffix
      // 
      this._radioButtonAddSuffix.AccessibleDescription = null;
      this._radioButtonAddSuffix.AccessibleName = null;
      resources.ApplyResources(this._radioButtonAddSuffix, "_radioButtonAddSuffix");
      this._radioButtonAddSuffix.BackgroundImage = null;
      this._radioButtonAddSuffix.Font = null;
      this._radioButtonAddSuffix.Name = "_radioButtonAddSuffix";
      this._radioButtonAddSuffix.TabStop = true;
      this._radioButtonAddSuffix.UseVisualStyleBackColor = true;
      this._radioButtonAddSuffix.CheckedChanged += new System.EventHandler(this._radioButtonAddSuffix_CheckedChanged);
      // 
      // _radioButtonAddPrefix
      // 
      this._radioButtonAddPrefix.AccessibleDescription = null;
      this._radioButtonAddPrefix.AccessibleName = null;
      resources.ApplyResources(this._radioButtonAddPrefix, "_radioButtonAddPrefix");
      this._radioButtonAddPrefix.BackgroundImage = null;
      this._radioButtonAddPrefix.Font = null;
      this._radioButtonAddPrefix.Name = "_radioButtonAddPrefix";
      this._radioButtonAddPrefix.TabStop = true;
      this._radioButtonAddPrefix.UseVisualStyleBackColor = true;
      this._radioButtonAddPrefix.CheckedChanged += new System.EventHandler(this._radioButtonAddPrefix_CheckedChanged);
      // 
      // _radioButtonReplaceOriginal
      // 
      this._radioButtonReplaceOriginal.AccessibleDescription = null;
      this._radioButtonReplaceOriginal.AccessibleName = null;
      resources.ApplyResources(this._radioButtonReplaceOriginal, "_radioButtonReplaceOriginal");
      this._radioButtonReplaceOriginal.BackgroundImage = null;
      this._radioButtonReplaceOriginal.Font = null;
      this._radioButtonReplaceOriginal.Name = "_radioButtonReplaceOriginal";
      this._radioButtonReplaceOriginal.TabStop = true;
      this._radioButtonReplaceOriginal.UseVisualStyleBackColor = true;
      this._radioButtonReplaceOriginal.CheckedChanged += new System.EventHandler(this._radioButtonReplaceOriginal_CheckedChanged);
      // 
      // tabPage2
      // 
      this.tabPage2.AccessibleDescription = null;
      this.tabPage2.AccessibleName = null;
      resources.ApplyResources(this.tabPage2, "tabPage2");
      this.tabPage2.BackgroundImage = null;
      this.tabPage2.Controls.Add(this.listBox1);
      this.tabPage2.Controls.Add(this._txtBoxTSAPassword);
      this.tabPage2.Controls.Add(this._txtBoxTSAUserName);
      this.tabPage2.Controls.Add(this.label3);
      this.tabPage2.Controls.Add(this._chkBoxEnableTSA);
      this.tabPage2.Controls.Add(this._txtBoxTSAUrl);
      this.tabPage2.Controls.Add(this.label1);
      this.tabPage2.Controls.Add(this.label2);
      this.tabPage2.Font = null;
      this.tabPage2.Name = "tabPage2";
      this.tabPage2.UseVisualStyleBackColor = true;
      // 
      // listBox1
      // 
      this.listBox1.AccessibleDescription = null;
      this.listBox1.AccessibleName = null;
      resources.ApplyResources(this.listBox1, "listBox1");
      this.listBox1.BackgroundImage = null;
      this.listBox1.Font = null;
      this.listBox1.FormattingEnabled = true;
      this.listBox1.Items.AddRange(new object[] {
            resources.GetString("listBox1.Items"),
            resources.GetString("listBox1.Items1"),
            resources.GetString("listBox1.Items2"),
            resources.GetString("listBox1.Items3"),
            resources.GetString("listBox1.Items4")});
      this.listBox1.Name = "listBox1";
      this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
      // 
      // FormSettings
      // 
      this.AccessibleDescription = null;
      this.AccessibleName = null;
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.SystemColors.Window;
      this.BackgroundImage = null;
      this.Controls.Add(this.tabControl1);
      this.Controls.Add(this._btnCancel);
      this.Controls.Add(this._btnSave);
      this.Font = null;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "FormSettings";
      this.groupBox3.ResumeLayout(false);
      this.groupBox3.PerformLayout();
      this.panelCoordinates.ResumeLayout(false);
      this.panelCoordinates.PerformLayout();
      this.tableLayoutPanelSector.ResumeLayout(false);
      this.tableLayoutPanelSector.PerformLayout();
      this.tabControl1.ResumeLayout(false);
      this.tabPage1.ResumeLayout(false);
      this.tabPage1.PerformLayout();
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      this.tabPage2.ResumeLayout(false);
      this.tabPage2.PerformLayout();
      this.ResumeLayout(false);

    }
  }
}
