#region Using Directives

using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using Timer = System.Windows.Forms.Timer;
using CB_FoldedFormSplitter.Properties;

#endregion

namespace CB_FoldedFormSplitter.Dialog
{
  /// <summary>
  /// Summary description for SetupDialog.
  /// </summary>
  public partial class SetupDialog : XtraForm
  {
    #region private methods

    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
        DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
        DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
        DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
        DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
        DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
        DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
        DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
        DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
        DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
        DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
        DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
        DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
        DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
        DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
        DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
        DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
        DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
        DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
        DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
        DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
        DevExpress.Utils.ToolTipItem toolTipItem11 = new DevExpress.Utils.ToolTipItem();
        DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
        DevExpress.Utils.ToolTipItem toolTipItem12 = new DevExpress.Utils.ToolTipItem();
        DevExpress.Utils.SuperToolTip superToolTip13 = new DevExpress.Utils.SuperToolTip();
        DevExpress.Utils.ToolTipItem toolTipItem13 = new DevExpress.Utils.ToolTipItem();
        DevExpress.Utils.SuperToolTip superToolTip14 = new DevExpress.Utils.SuperToolTip();
        DevExpress.Utils.ToolTipItem toolTipItem14 = new DevExpress.Utils.ToolTipItem();

        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SetupDialog));

        DevExpress.Utils.SuperToolTip superToolTip15 = new DevExpress.Utils.SuperToolTip();
        DevExpress.Utils.ToolTipItem toolTipItem15 = new DevExpress.Utils.ToolTipItem();
        DevExpress.Utils.SuperToolTip superToolTip16 = new DevExpress.Utils.SuperToolTip();
        DevExpress.Utils.ToolTipItem toolTipItem16 = new DevExpress.Utils.ToolTipItem();
        DevExpress.Utils.SuperToolTip superToolTip17 = new DevExpress.Utils.SuperToolTip();
        DevExpress.Utils.ToolTipItem toolTipItem17 = new DevExpress.Utils.ToolTipItem();
        DevExpress.Utils.SuperToolTip superToolTip18 = new DevExpress.Utils.SuperToolTip();
        DevExpress.Utils.ToolTipItem toolTipItem18 = new DevExpress.Utils.ToolTipItem();
        DevExpress.Utils.SuperToolTip superToolTip19 = new DevExpress.Utils.SuperToolTip();
        DevExpress.Utils.ToolTipItem toolTipItem19 = new DevExpress.Utils.ToolTipItem();
        DevExpress.Utils.SuperToolTip superToolTip20 = new DevExpress.Utils.SuperToolTip();
        DevExpress.Utils.ToolTipItem toolTipItem20 = new DevExpress.Utils.ToolTipItem();
        DevExpress.Utils.SuperToolTip superToolTip21 = new DevExpress.Utils.SuperToolTip();
        DevExpress.Utils.ToolTipItem toolTipItem21 = new DevExpress.Utils.ToolTipItem();
        DevExpress.Utils.SuperToolTip superToolTip22 = new DevExpress.Utils.SuperToolTip();
        DevExpress.Utils.ToolTipItem toolTipItem22 = new DevExpress.Utils.ToolTipItem();
        DevExpress.Utils.SuperToolTip superToolTip23 = new DevExpress.Utils.SuperToolTip();
        DevExpress.Utils.ToolTipItem toolTipItem23 = new DevExpress.Utils.ToolTipItem();
        DevExpress.Utils.SuperToolTip superToolTip24 = new DevExpress.Utils.SuperToolTip();
        DevExpress.Utils.ToolTipItem toolTipItem24 = new DevExpress.Utils.ToolTipItem();
        DevExpress.Utils.SuperToolTip superToolTip25 = new DevExpress.Utils.SuperToolTip();
        DevExpress.Utils.ToolTipItem toolTipItem25 = new DevExpress.Utils.ToolTipItem();
        DevExpress.Utils.SuperToolTip superToolTip26 = new DevExpress.Utils.SuperToolTip();
        DevExpress.Utils.ToolTipItem toolTipItem26 = new DevExpress.Utils.ToolTipItem();
        this.chkEdges = new DevExpress.XtraEditors.CheckEdit();
        this.lstBackDelete6 = new DevExpress.XtraEditors.ComboBoxEdit();
        this.lstBackDelete5 = new DevExpress.XtraEditors.ComboBoxEdit();
        this.lstBackDelete4 = new DevExpress.XtraEditors.ComboBoxEdit();
        this.lstBackDelete3 = new DevExpress.XtraEditors.ComboBoxEdit();
        this.lstBackDelete2 = new DevExpress.XtraEditors.ComboBoxEdit();
        this.lstBackDelete1 = new DevExpress.XtraEditors.ComboBoxEdit();
        this.lstFrontDelete6 = new DevExpress.XtraEditors.ComboBoxEdit();
        this.lstFrontDelete5 = new DevExpress.XtraEditors.ComboBoxEdit();
        this.lstFrontDelete4 = new DevExpress.XtraEditors.ComboBoxEdit();
        this.lstFrontDelete3 = new DevExpress.XtraEditors.ComboBoxEdit();
        this.lstFrontDelete2 = new DevExpress.XtraEditors.ComboBoxEdit();
        this.lblDeleteFront = new DevExpress.XtraEditors.LabelControl();
        this.lblDeleteBack = new DevExpress.XtraEditors.LabelControl();
        this.lstFrontDelete1 = new DevExpress.XtraEditors.ComboBoxEdit();
        this.lblAddRightBorderUnit = new DevExpress.XtraEditors.LabelControl();
        this.lblAddRightBorder = new DevExpress.XtraEditors.LabelControl();
        this.lblAddLeftBorderUnit = new DevExpress.XtraEditors.LabelControl();
        this.lblAddLeftBorder = new DevExpress.XtraEditors.LabelControl();
        this.txtAddRightBorder = new DevExpress.XtraEditors.SpinEdit();
        this.btnStartSequence = new DevExpress.XtraEditors.SimpleButton();
        this.txtAddLeftBorder = new DevExpress.XtraEditors.SpinEdit();
        this.tipEdges = new DevExpress.XtraEditors.PictureEdit();
        this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
        this.btnBackSeg6 = new DevExpress.XtraEditors.PictureEdit();
        this.btnBackSeg5 = new DevExpress.XtraEditors.PictureEdit();
        this.btnBackSeg4 = new DevExpress.XtraEditors.PictureEdit();
        this.btnBackSeg3 = new DevExpress.XtraEditors.PictureEdit();
        this.btnBackSeg2 = new DevExpress.XtraEditors.PictureEdit();
        this.btnBackSeg1 = new DevExpress.XtraEditors.PictureEdit();
        this.btnFrontSeg6 = new DevExpress.XtraEditors.PictureEdit();
        this.btnFrontSeg5 = new DevExpress.XtraEditors.PictureEdit();
        this.btnFrontSeg4 = new DevExpress.XtraEditors.PictureEdit();
        this.btnFrontSeg3 = new DevExpress.XtraEditors.PictureEdit();
        this.btnFrontSeg2 = new DevExpress.XtraEditors.PictureEdit();
        this.btnFrontSeg1 = new DevExpress.XtraEditors.PictureEdit();
        this.lblFront = new DevExpress.XtraEditors.LabelControl();
        this.lstSegments = new DevExpress.XtraEditors.ComboBoxEdit();
        this.txtCropRightBorder = new DevExpress.XtraEditors.SpinEdit();
        this.lblCropRightBorderUnit = new DevExpress.XtraEditors.LabelControl();
        this.lblCropRightBorder = new DevExpress.XtraEditors.LabelControl();
        this.txtCropLeftBorder = new DevExpress.XtraEditors.SpinEdit();
        this.lblCropLeftBorderUnit = new DevExpress.XtraEditors.LabelControl();
        this.lblCropLeftBorder = new DevExpress.XtraEditors.LabelControl();
        this.lblSegments = new DevExpress.XtraEditors.LabelControl();
        this.lblSplitCount = new DevExpress.XtraEditors.LabelControl();
        this.lblBack = new DevExpress.XtraEditors.LabelControl();
        this.radEdges = new DevExpress.XtraEditors.RadioGroup();
        this.imgBackRightEdge = new DevExpress.XtraEditors.PictureEdit();
        this.imgBackLeftEdge = new DevExpress.XtraEditors.PictureEdit();
        this.imgFrontRightEdge = new DevExpress.XtraEditors.PictureEdit();
        this.imgFrontLeftEdge = new DevExpress.XtraEditors.PictureEdit();
        this.tipSetup = new DevExpress.XtraEditors.PictureEdit();
        this.lblBlankLevel = new DevExpress.XtraEditors.LabelControl();
        this.txtBlankLevel = new DevExpress.XtraEditors.TextEdit();
        this.radExport = new DevExpress.XtraEditors.RadioGroup();
        this.lblHeightMax = new DevExpress.XtraEditors.LabelControl();
        this.lblHeightMinUnit = new DevExpress.XtraEditors.LabelControl();
        this.lblWidthMin = new DevExpress.XtraEditors.LabelControl();
        this.txtHeightMin = new DevExpress.XtraEditors.SpinEdit();
        this.radImages = new DevExpress.XtraEditors.RadioGroup();
        this.lblHeightMaxUnit = new DevExpress.XtraEditors.LabelControl();
        this.lblWidthMaxUnit = new DevExpress.XtraEditors.LabelControl();
        this.btnActivate = new DevExpress.XtraEditors.SimpleButton();
        this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
        this.btnOK = new DevExpress.XtraEditors.SimpleButton();
        this.lblWidthMinUnit = new DevExpress.XtraEditors.LabelControl();
        this.txtImageList = new DevExpress.XtraEditors.TextEdit();
        this.txtWidthMin = new DevExpress.XtraEditors.SpinEdit();
        this.txtWidthMax = new DevExpress.XtraEditors.SpinEdit();
        this.btnSubExportSetup = new DevExpress.XtraEditors.SimpleButton();
        this.timerFlashingCropLeftEdge = new System.Windows.Forms.Timer(this.components);
        this.timerFlashingCropRightEdge = new System.Windows.Forms.Timer(this.components);
        this.timerFlashingAddLeftEdge = new System.Windows.Forms.Timer(this.components);
        this.txtHeightMax = new DevExpress.XtraEditors.SpinEdit();
        this.lblWidthMax = new DevExpress.XtraEditors.LabelControl();
        this.chkOfSize = new DevExpress.XtraEditors.CheckEdit();
        this.lblSelect = new DevExpress.XtraEditors.LabelControl();
        this.lblHeightMin = new DevExpress.XtraEditors.LabelControl();
        this.lstResolution = new DevExpress.XtraEditors.ComboBoxEdit();
        this.chkResolution = new DevExpress.XtraEditors.CheckEdit();
        this.tipImages = new DevExpress.XtraEditors.PictureEdit();
        this.timerFlashingAddRightEdge = new System.Windows.Forms.Timer(this.components);
        this.lblType = new DevExpress.XtraEditors.LabelControl();
        this.lblMode = new DevExpress.XtraEditors.LabelControl();
        this.lstConnector = new DevExpress.XtraEditors.ComboBoxEdit();
        this.tab = new DevExpress.XtraTab.XtraTabControl();
        this.tabSelection = new DevExpress.XtraTab.XtraTabPage();
        this.tabSplit = new DevExpress.XtraTab.XtraTabPage();
        this.lblOverlapUnit = new DevExpress.XtraEditors.LabelControl();
        this.lblOverlap = new DevExpress.XtraEditors.LabelControl();
        this.txtOverlap = new DevExpress.XtraEditors.SpinEdit();
        this.lstBackDelete10 = new DevExpress.XtraEditors.ComboBoxEdit();
        this.lstBackDelete9 = new DevExpress.XtraEditors.ComboBoxEdit();
        this.lstBackDelete8 = new DevExpress.XtraEditors.ComboBoxEdit();
        this.lstBackDelete7 = new DevExpress.XtraEditors.ComboBoxEdit();
        this.lstFrontDelete10 = new DevExpress.XtraEditors.ComboBoxEdit();
        this.lstFrontDelete9 = new DevExpress.XtraEditors.ComboBoxEdit();
        this.lstFrontDelete8 = new DevExpress.XtraEditors.ComboBoxEdit();
        this.lstFrontDelete7 = new DevExpress.XtraEditors.ComboBoxEdit();
        this.btnBackSeg10 = new DevExpress.XtraEditors.PictureEdit();
        this.btnBackSeg9 = new DevExpress.XtraEditors.PictureEdit();
        this.btnFrontSeg7 = new DevExpress.XtraEditors.PictureEdit();
        this.btnBackSeg8 = new DevExpress.XtraEditors.PictureEdit();
        this.btnFrontSeg8 = new DevExpress.XtraEditors.PictureEdit();
        this.btnBackSeg7 = new DevExpress.XtraEditors.PictureEdit();
        this.btnFrontSeg9 = new DevExpress.XtraEditors.PictureEdit();
        this.btnFrontSeg10 = new DevExpress.XtraEditors.PictureEdit();
        this.tipBlankLevel = new DevExpress.XtraEditors.PictureEdit();
        this.tipSequence = new DevExpress.XtraEditors.PictureEdit();
        this.tabImageProcessing = new DevExpress.XtraTab.XtraTabPage();
        this.tipImageProcessing = new DevExpress.XtraEditors.PictureEdit();
        this.lstImageProcessing = new DevExpress.XtraEditors.ComboBoxEdit();
        this.tabExport = new DevExpress.XtraTab.XtraTabPage();
        ((System.ComponentModel.ISupportInitialize)(this.chkEdges.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lstBackDelete6.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lstBackDelete5.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lstBackDelete4.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lstBackDelete3.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lstBackDelete2.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lstBackDelete1.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lstFrontDelete6.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lstFrontDelete5.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lstFrontDelete4.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lstFrontDelete3.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lstFrontDelete2.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lstFrontDelete1.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtAddRightBorder.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtAddLeftBorder.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.tipEdges.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.btnBackSeg6.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.btnBackSeg5.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.btnBackSeg4.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.btnBackSeg3.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.btnBackSeg2.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.btnBackSeg1.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.btnFrontSeg6.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.btnFrontSeg5.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.btnFrontSeg4.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.btnFrontSeg3.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.btnFrontSeg2.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.btnFrontSeg1.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lstSegments.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtCropRightBorder.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtCropLeftBorder.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.radEdges.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.imgBackRightEdge.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.imgBackLeftEdge.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.imgFrontRightEdge.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.imgFrontLeftEdge.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.tipSetup.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtBlankLevel.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.radExport.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtHeightMin.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.radImages.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtImageList.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtWidthMin.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtWidthMax.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtHeightMax.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkOfSize.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lstResolution.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkResolution.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.tipImages.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lstConnector.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.tab)).BeginInit();
        this.tab.SuspendLayout();
        this.tabSelection.SuspendLayout();
        this.tabSplit.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.txtOverlap.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lstBackDelete10.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lstBackDelete9.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lstBackDelete8.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lstBackDelete7.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lstFrontDelete10.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lstFrontDelete9.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lstFrontDelete8.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lstFrontDelete7.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.btnBackSeg10.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.btnBackSeg9.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.btnFrontSeg7.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.btnBackSeg8.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.btnFrontSeg8.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.btnBackSeg7.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.btnFrontSeg9.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.btnFrontSeg10.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.tipBlankLevel.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.tipSequence.Properties)).BeginInit();
        this.tabImageProcessing.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.tipImageProcessing.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lstImageProcessing.Properties)).BeginInit();
        this.tabExport.SuspendLayout();
        this.SuspendLayout();
        // 
        // chkEdges
        // 
        this.chkEdges.Location = new System.Drawing.Point(2, 5);
        this.chkEdges.Name = "chkEdges";
        this.chkEdges.Properties.Caption = "E&dges:";
        this.chkEdges.Size = new System.Drawing.Size(61, 19);
        this.chkEdges.TabIndex = 0;
        this.chkEdges.CheckedChanged += new System.EventHandler(this.chkEdges_CheckedChanged);
        // 
        // lstBackDelete6
        // 
        this.lstBackDelete6.Location = new System.Drawing.Point(389, 279);
        this.lstBackDelete6.Name = "lstBackDelete6";
        this.lstBackDelete6.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lstBackDelete6.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.lstBackDelete6.Size = new System.Drawing.Size(56, 20);
        this.lstBackDelete6.TabIndex = 66;
        this.lstBackDelete6.SelectedIndexChanged += new System.EventHandler(this.lstBackDelete6_SelectedIndexChanged);
        // 
        // lstBackDelete5
        // 
        this.lstBackDelete5.Location = new System.Drawing.Point(331, 279);
        this.lstBackDelete5.Name = "lstBackDelete5";
        this.lstBackDelete5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lstBackDelete5.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.lstBackDelete5.Size = new System.Drawing.Size(56, 20);
        this.lstBackDelete5.TabIndex = 65;
        this.lstBackDelete5.SelectedIndexChanged += new System.EventHandler(this.lstBackDelete5_SelectedIndexChanged);
        // 
        // lstBackDelete4
        // 
        this.lstBackDelete4.Location = new System.Drawing.Point(273, 279);
        this.lstBackDelete4.Name = "lstBackDelete4";
        this.lstBackDelete4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lstBackDelete4.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.lstBackDelete4.Size = new System.Drawing.Size(56, 20);
        this.lstBackDelete4.TabIndex = 64;
        this.lstBackDelete4.SelectedIndexChanged += new System.EventHandler(this.lstBackDelete4_SelectedIndexChanged);
        // 
        // lstBackDelete3
        // 
        this.lstBackDelete3.Location = new System.Drawing.Point(215, 279);
        this.lstBackDelete3.Name = "lstBackDelete3";
        this.lstBackDelete3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lstBackDelete3.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.lstBackDelete3.Size = new System.Drawing.Size(56, 20);
        this.lstBackDelete3.TabIndex = 63;
        this.lstBackDelete3.SelectedIndexChanged += new System.EventHandler(this.lstBackDelete3_SelectedIndexChanged);
        // 
        // lstBackDelete2
        // 
        this.lstBackDelete2.Location = new System.Drawing.Point(157, 279);
        this.lstBackDelete2.Name = "lstBackDelete2";
        this.lstBackDelete2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lstBackDelete2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.lstBackDelete2.Size = new System.Drawing.Size(56, 20);
        this.lstBackDelete2.TabIndex = 62;
        this.lstBackDelete2.SelectedIndexChanged += new System.EventHandler(this.lstBackDelete2_SelectedIndexChanged);
        // 
        // lstBackDelete1
        // 
        this.lstBackDelete1.Location = new System.Drawing.Point(99, 279);
        this.lstBackDelete1.Name = "lstBackDelete1";
        this.lstBackDelete1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lstBackDelete1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.lstBackDelete1.Size = new System.Drawing.Size(56, 20);
        this.lstBackDelete1.TabIndex = 61;
        this.lstBackDelete1.SelectedIndexChanged += new System.EventHandler(this.lstBackDelete1_SelectedIndexChanged);
        // 
        // lstFrontDelete6
        // 
        this.lstFrontDelete6.Location = new System.Drawing.Point(389, 169);
        this.lstFrontDelete6.Name = "lstFrontDelete6";
        this.lstFrontDelete6.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lstFrontDelete6.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.lstFrontDelete6.Size = new System.Drawing.Size(56, 20);
        this.lstFrontDelete6.TabIndex = 42;
        this.lstFrontDelete6.SelectedIndexChanged += new System.EventHandler(this.lstFrontDelete6_SelectedIndexChanged);
        // 
        // lstFrontDelete5
        // 
        this.lstFrontDelete5.Location = new System.Drawing.Point(331, 169);
        this.lstFrontDelete5.Name = "lstFrontDelete5";
        this.lstFrontDelete5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lstFrontDelete5.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.lstFrontDelete5.Size = new System.Drawing.Size(56, 20);
        this.lstFrontDelete5.TabIndex = 41;
        this.lstFrontDelete5.SelectedIndexChanged += new System.EventHandler(this.lstFrontDelete5_SelectedIndexChanged);
        // 
        // lstFrontDelete4
        // 
        this.lstFrontDelete4.Location = new System.Drawing.Point(273, 169);
        this.lstFrontDelete4.Name = "lstFrontDelete4";
        this.lstFrontDelete4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lstFrontDelete4.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.lstFrontDelete4.Size = new System.Drawing.Size(56, 20);
        this.lstFrontDelete4.TabIndex = 40;
        this.lstFrontDelete4.SelectedIndexChanged += new System.EventHandler(this.lstFrontDelete4_SelectedIndexChanged);
        // 
        // lstFrontDelete3
        // 
        this.lstFrontDelete3.Location = new System.Drawing.Point(215, 169);
        this.lstFrontDelete3.Name = "lstFrontDelete3";
        this.lstFrontDelete3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lstFrontDelete3.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.lstFrontDelete3.Size = new System.Drawing.Size(56, 20);
        this.lstFrontDelete3.TabIndex = 39;
        this.lstFrontDelete3.SelectedIndexChanged += new System.EventHandler(this.lstFrontDelete3_SelectedIndexChanged);
        // 
        // lstFrontDelete2
        // 
        this.lstFrontDelete2.Location = new System.Drawing.Point(157, 169);
        this.lstFrontDelete2.Name = "lstFrontDelete2";
        this.lstFrontDelete2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lstFrontDelete2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.lstFrontDelete2.Size = new System.Drawing.Size(56, 20);
        this.lstFrontDelete2.TabIndex = 38;
        this.lstFrontDelete2.SelectedIndexChanged += new System.EventHandler(this.lstFrontDelete2_SelectedIndexChanged);
        // 
        // lblDeleteFront
        // 
        this.lblDeleteFront.Location = new System.Drawing.Point(45, 172);
        this.lblDeleteFront.Name = "lblDeleteFront";
        this.lblDeleteFront.Size = new System.Drawing.Size(35, 13);
        this.lblDeleteFront.TabIndex = 36;
        this.lblDeleteFront.Text = "Delete:";
        // 
        // lblDeleteBack
        // 
        this.lblDeleteBack.Location = new System.Drawing.Point(45, 282);
        this.lblDeleteBack.Name = "lblDeleteBack";
        this.lblDeleteBack.Size = new System.Drawing.Size(35, 13);
        this.lblDeleteBack.TabIndex = 60;
        this.lblDeleteBack.Text = "Delete:";
        // 
        // lstFrontDelete1
        // 
        this.lstFrontDelete1.Location = new System.Drawing.Point(99, 169);
        this.lstFrontDelete1.Name = "lstFrontDelete1";
        this.lstFrontDelete1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lstFrontDelete1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.lstFrontDelete1.Size = new System.Drawing.Size(56, 20);
        this.lstFrontDelete1.TabIndex = 37;
        this.lstFrontDelete1.SelectedIndexChanged += new System.EventHandler(this.lstFrontDelete1_SelectedIndexChanged);
        // 
        // lblAddRightBorderUnit
        // 
        this.lblAddRightBorderUnit.Location = new System.Drawing.Point(528, 30);
        this.lblAddRightBorderUnit.Name = "lblAddRightBorderUnit";
        this.lblAddRightBorderUnit.Size = new System.Drawing.Size(13, 13);
        this.lblAddRightBorderUnit.TabIndex = 14;
        this.lblAddRightBorderUnit.Text = "cm";
        // 
        // lblAddRightBorder
        // 
        this.lblAddRightBorder.Location = new System.Drawing.Point(413, 30);
        this.lblAddRightBorder.Name = "lblAddRightBorder";
        this.lblAddRightBorder.Size = new System.Drawing.Size(29, 13);
        this.lblAddRightBorder.TabIndex = 12;
        this.lblAddRightBorder.Text = "Right:";
        // 
        // lblAddLeftBorderUnit
        // 
        this.lblAddLeftBorderUnit.Location = new System.Drawing.Point(322, 30);
        this.lblAddLeftBorderUnit.Name = "lblAddLeftBorderUnit";
        this.lblAddLeftBorderUnit.Size = new System.Drawing.Size(13, 13);
        this.lblAddLeftBorderUnit.TabIndex = 11;
        this.lblAddLeftBorderUnit.Text = "cm";
        // 
        // lblAddLeftBorder
        // 
        this.lblAddLeftBorder.Location = new System.Drawing.Point(207, 30);
        this.lblAddLeftBorder.Name = "lblAddLeftBorder";
        this.lblAddLeftBorder.Size = new System.Drawing.Size(23, 13);
        this.lblAddLeftBorder.TabIndex = 9;
        this.lblAddLeftBorder.Text = "Left:";
        // 
        // txtAddRightBorder
        // 
        this.txtAddRightBorder.EditValue = new decimal(new int[] {
            999,
            0,
            0,
            131072});
        this.txtAddRightBorder.Location = new System.Drawing.Point(467, 27);
        this.txtAddRightBorder.Name = "txtAddRightBorder";
        this.txtAddRightBorder.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
        this.txtAddRightBorder.Properties.Mask.EditMask = "#.##";
        this.txtAddRightBorder.Properties.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            131072});
        this.txtAddRightBorder.Size = new System.Drawing.Size(55, 20);
        this.txtAddRightBorder.TabIndex = 13;
        this.txtAddRightBorder.Leave += new System.EventHandler(this.txtAddRightBorder_Leave);
        this.txtAddRightBorder.Enter += new System.EventHandler(this.txtAddRightBorder_Enter);
        // 
        // btnStartSequence
        // 
        this.btnStartSequence.Location = new System.Drawing.Point(224, 57);
        this.btnStartSequence.Name = "btnStartSequence";
        this.btnStartSequence.Size = new System.Drawing.Size(132, 23);
        this.btnStartSequence.TabIndex = 18;
        this.btnStartSequence.Text = "Reset Seq&uence";
        this.btnStartSequence.Click += new System.EventHandler(this.btnStartSequence_Click);
        // 
        // txtAddLeftBorder
        // 
        this.txtAddLeftBorder.EditValue = new decimal(new int[] {
            999,
            0,
            0,
            131072});
        this.txtAddLeftBorder.Location = new System.Drawing.Point(261, 27);
        this.txtAddLeftBorder.Name = "txtAddLeftBorder";
        this.txtAddLeftBorder.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
        this.txtAddLeftBorder.Properties.Mask.EditMask = "#.##";
        this.txtAddLeftBorder.Properties.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            131072});
        this.txtAddLeftBorder.Size = new System.Drawing.Size(55, 20);
        this.txtAddLeftBorder.TabIndex = 10;
        this.txtAddLeftBorder.Leave += new System.EventHandler(this.txtAddLeftBorder_Leave);
        this.txtAddLeftBorder.Enter += new System.EventHandler(this.txtAddLeftBorder_Enter);
        // 
        // tipEdges
        // 
        this.tipEdges.EditValue = global::CB_FoldedFormSplitter.Properties.Resources.Info;
        this.tipEdges.Location = new System.Drawing.Point(58, 2);
        this.tipEdges.Name = "tipEdges";
        this.tipEdges.Properties.AllowFocused = false;
        this.tipEdges.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
        this.tipEdges.Properties.Appearance.Options.UseBackColor = true;
        this.tipEdges.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.tipEdges.Size = new System.Drawing.Size(24, 24);
        toolTipItem1.Text = "Allows to remove or add edges before splitting the images in segments.";
        superToolTip1.Items.Add(toolTipItem1);
        this.tipEdges.SuperTip = superToolTip1;
        this.tipEdges.TabIndex = 1;
        this.tipEdges.ToolTipController = this.toolTipController;
        // 
        // toolTipController
        // 
        this.toolTipController.AutoPopDelay = 20000;
        // 
        // btnBackSeg6
        // 
        this.btnBackSeg6.Location = new System.Drawing.Point(389, 195);
        this.btnBackSeg6.Name = "btnBackSeg6";
        this.btnBackSeg6.Properties.AllowFocused = false;
        this.btnBackSeg6.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
        this.btnBackSeg6.Size = new System.Drawing.Size(59, 81);
        toolTipItem2.Text = "Define the image sequence after split\r\nby clicking \'Reset Sequence\' and clicking" +
    "\r\nthe segments in the desired order.";
        superToolTip2.Items.Add(toolTipItem2);
        this.btnBackSeg6.SuperTip = superToolTip2;
        this.btnBackSeg6.TabIndex = 53;
        this.btnBackSeg6.ToolTipController = this.toolTipController;
        this.btnBackSeg6.Click += new System.EventHandler(this.btnBackSeg6_Click);
        // 
        // btnBackSeg5
        // 
        this.btnBackSeg5.Location = new System.Drawing.Point(331, 195);
        this.btnBackSeg5.Name = "btnBackSeg5";
        this.btnBackSeg5.Properties.AllowFocused = false;
        this.btnBackSeg5.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
        this.btnBackSeg5.Size = new System.Drawing.Size(59, 81);
        toolTipItem3.Text = "Define the image sequence after split\r\nby clicking \'Reset Sequence\' and clicking" +
    "\r\nthe segments in the desired order.";
        superToolTip3.Items.Add(toolTipItem3);
        this.btnBackSeg5.SuperTip = superToolTip3;
        this.btnBackSeg5.TabIndex = 52;
        this.btnBackSeg5.ToolTipController = this.toolTipController;
        this.btnBackSeg5.Click += new System.EventHandler(this.btnBackSeg5_Click);
        // 
        // btnBackSeg4
        // 
        this.btnBackSeg4.Location = new System.Drawing.Point(273, 195);
        this.btnBackSeg4.Name = "btnBackSeg4";
        this.btnBackSeg4.Properties.AllowFocused = false;
        this.btnBackSeg4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
        this.btnBackSeg4.Size = new System.Drawing.Size(59, 81);
        toolTipItem4.Text = "Define the image sequence after split\r\nby clicking \'Reset Sequence\' and clicking" +
    "\r\nthe segments in the desired order.";
        superToolTip4.Items.Add(toolTipItem4);
        this.btnBackSeg4.SuperTip = superToolTip4;
        this.btnBackSeg4.TabIndex = 51;
        this.btnBackSeg4.ToolTipController = this.toolTipController;
        this.btnBackSeg4.Click += new System.EventHandler(this.btnBackSeg4_Click);
        // 
        // btnBackSeg3
        // 
        this.btnBackSeg3.Location = new System.Drawing.Point(215, 195);
        this.btnBackSeg3.Name = "btnBackSeg3";
        this.btnBackSeg3.Properties.AllowFocused = false;
        this.btnBackSeg3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
        this.btnBackSeg3.Size = new System.Drawing.Size(59, 81);
        toolTipItem5.Text = "Define the image sequence after split\r\nby clicking \'Reset Sequence\' and clicking" +
    "\r\nthe segments in the desired order.";
        superToolTip5.Items.Add(toolTipItem5);
        this.btnBackSeg3.SuperTip = superToolTip5;
        this.btnBackSeg3.TabIndex = 50;
        this.btnBackSeg3.ToolTipController = this.toolTipController;
        this.btnBackSeg3.Click += new System.EventHandler(this.btnBackSeg3_Click);
        // 
        // btnBackSeg2
        // 
        this.btnBackSeg2.Location = new System.Drawing.Point(157, 195);
        this.btnBackSeg2.Name = "btnBackSeg2";
        this.btnBackSeg2.Properties.AllowFocused = false;
        this.btnBackSeg2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
        this.btnBackSeg2.Size = new System.Drawing.Size(59, 81);
        toolTipItem6.Text = "Define the image sequence after split\r\nby clicking \'Reset Sequence\' and clicking" +
    "\r\nthe segments in the desired order.";
        superToolTip6.Items.Add(toolTipItem6);
        this.btnBackSeg2.SuperTip = superToolTip6;
        this.btnBackSeg2.TabIndex = 49;
        this.btnBackSeg2.ToolTipController = this.toolTipController;
        this.btnBackSeg2.Click += new System.EventHandler(this.btnBackSeg2_Click);
        // 
        // btnBackSeg1
        // 
        this.btnBackSeg1.Location = new System.Drawing.Point(99, 195);
        this.btnBackSeg1.Name = "btnBackSeg1";
        this.btnBackSeg1.Properties.AllowFocused = false;
        this.btnBackSeg1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
        this.btnBackSeg1.Size = new System.Drawing.Size(59, 81);
        toolTipItem7.Text = "Define the image sequence after split\r\nby clicking \'Reset Sequence\' and clicking" +
    "\r\nthe segments in the desired order.";
        superToolTip7.Items.Add(toolTipItem7);
        this.btnBackSeg1.SuperTip = superToolTip7;
        this.btnBackSeg1.TabIndex = 48;
        this.btnBackSeg1.ToolTipController = this.toolTipController;
        this.btnBackSeg1.Click += new System.EventHandler(this.btnBackSeg1_Click);
        // 
        // btnFrontSeg6
        // 
        this.btnFrontSeg6.Location = new System.Drawing.Point(389, 85);
        this.btnFrontSeg6.Name = "btnFrontSeg6";
        this.btnFrontSeg6.Properties.AllowFocused = false;
        this.btnFrontSeg6.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
        this.btnFrontSeg6.Size = new System.Drawing.Size(59, 81);
        toolTipItem8.Text = "Define the image sequence after split\r\nby clicking \'Reset Sequence\' and clicking" +
    "\r\nthe segments in the desired order.";
        superToolTip8.Items.Add(toolTipItem8);
        this.btnFrontSeg6.SuperTip = superToolTip8;
        this.btnFrontSeg6.TabIndex = 29;
        this.btnFrontSeg6.ToolTipController = this.toolTipController;
        this.btnFrontSeg6.Click += new System.EventHandler(this.btnFrontSeg6_Click);
        // 
        // btnFrontSeg5
        // 
        this.btnFrontSeg5.Location = new System.Drawing.Point(331, 85);
        this.btnFrontSeg5.Name = "btnFrontSeg5";
        this.btnFrontSeg5.Properties.AllowFocused = false;
        this.btnFrontSeg5.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
        this.btnFrontSeg5.Size = new System.Drawing.Size(59, 81);
        toolTipItem9.Text = "Define the image sequence after split\r\nby clicking \'Reset Sequence\' and clicking" +
    "\r\nthe segments in the desired order.";
        superToolTip9.Items.Add(toolTipItem9);
        this.btnFrontSeg5.SuperTip = superToolTip9;
        this.btnFrontSeg5.TabIndex = 28;
        this.btnFrontSeg5.ToolTipController = this.toolTipController;
        this.btnFrontSeg5.Click += new System.EventHandler(this.btnFrontSeg5_Click);
        // 
        // btnFrontSeg4
        // 
        this.btnFrontSeg4.Location = new System.Drawing.Point(273, 85);
        this.btnFrontSeg4.Name = "btnFrontSeg4";
        this.btnFrontSeg4.Properties.AllowFocused = false;
        this.btnFrontSeg4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
        this.btnFrontSeg4.Size = new System.Drawing.Size(59, 81);
        toolTipItem10.Text = "Define the image sequence after split\r\nby clicking \'Reset Sequence\' and clicking" +
    "\r\nthe segments in the desired order.";
        superToolTip10.Items.Add(toolTipItem10);
        this.btnFrontSeg4.SuperTip = superToolTip10;
        this.btnFrontSeg4.TabIndex = 27;
        this.btnFrontSeg4.ToolTipController = this.toolTipController;
        this.btnFrontSeg4.Click += new System.EventHandler(this.btnFrontSeg4_Click);
        // 
        // btnFrontSeg3
        // 
        this.btnFrontSeg3.Location = new System.Drawing.Point(215, 85);
        this.btnFrontSeg3.Name = "btnFrontSeg3";
        this.btnFrontSeg3.Properties.AllowFocused = false;
        this.btnFrontSeg3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
        this.btnFrontSeg3.Size = new System.Drawing.Size(59, 81);
        toolTipItem11.Text = "Define the image sequence after split\r\nby clicking \'Reset Sequence\' and clicking" +
    "\r\nthe segments in the desired order.";
        superToolTip11.Items.Add(toolTipItem11);
        this.btnFrontSeg3.SuperTip = superToolTip11;
        this.btnFrontSeg3.TabIndex = 26;
        this.btnFrontSeg3.ToolTipController = this.toolTipController;
        this.btnFrontSeg3.Click += new System.EventHandler(this.btnFrontSeg3_Click);
        // 
        // btnFrontSeg2
        // 
        this.btnFrontSeg2.Location = new System.Drawing.Point(157, 85);
        this.btnFrontSeg2.Name = "btnFrontSeg2";
        this.btnFrontSeg2.Properties.AllowFocused = false;
        this.btnFrontSeg2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
        this.btnFrontSeg2.Size = new System.Drawing.Size(59, 81);
        toolTipItem12.Text = "Define the image sequence after split\r\nby clicking \'Reset Sequence\' and clicking" +
    "\r\nthe segments in the desired order.";
        superToolTip12.Items.Add(toolTipItem12);
        this.btnFrontSeg2.SuperTip = superToolTip12;
        this.btnFrontSeg2.TabIndex = 25;
        this.btnFrontSeg2.ToolTipController = this.toolTipController;
        this.btnFrontSeg2.Click += new System.EventHandler(this.btnFrontSeg2_Click);
        // 
        // btnFrontSeg1
        // 
        this.btnFrontSeg1.Location = new System.Drawing.Point(99, 85);
        this.btnFrontSeg1.Name = "btnFrontSeg1";
        this.btnFrontSeg1.Properties.AllowFocused = false;
        this.btnFrontSeg1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
        this.btnFrontSeg1.Size = new System.Drawing.Size(59, 81);
        toolTipItem13.Text = "Define the image sequence after split\r\nby clicking \'Reset Sequence\' and clicking" +
    "\r\nthe segments in the desired order.";
        superToolTip13.Items.Add(toolTipItem13);
        this.btnFrontSeg1.SuperTip = superToolTip13;
        this.btnFrontSeg1.TabIndex = 24;
        this.btnFrontSeg1.ToolTipController = this.toolTipController;
        this.btnFrontSeg1.Click += new System.EventHandler(this.btnFrontSeg1_Click);
        // 
        // lblFront
        // 
        this.lblFront.Location = new System.Drawing.Point(25, 88);
        this.lblFront.Name = "lblFront";
        this.lblFront.Size = new System.Drawing.Size(30, 13);
        this.lblFront.TabIndex = 35;
        this.lblFront.Text = "&Front:";
        // 
        // lstSegments
        // 
        this.lstSegments.Location = new System.Drawing.Point(99, 59);
        this.lstSegments.Name = "lstSegments";
        this.lstSegments.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lstSegments.Properties.DropDownRows = 9;
        this.lstSegments.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.lstSegments.Size = new System.Drawing.Size(52, 20);
        this.lstSegments.TabIndex = 16;
        this.lstSegments.SelectedIndexChanged += new System.EventHandler(this.lstSegments_SelectedIndexChanged);
        // 
        // txtCropRightBorder
        // 
        this.txtCropRightBorder.EditValue = new decimal(new int[] {
            999,
            0,
            0,
            131072});
        this.txtCropRightBorder.Location = new System.Drawing.Point(467, 4);
        this.txtCropRightBorder.Name = "txtCropRightBorder";
        this.txtCropRightBorder.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
        this.txtCropRightBorder.Properties.Mask.EditMask = "#.##";
        this.txtCropRightBorder.Properties.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            131072});
        this.txtCropRightBorder.Size = new System.Drawing.Size(55, 20);
        this.txtCropRightBorder.TabIndex = 7;
        this.txtCropRightBorder.Leave += new System.EventHandler(this.txtCropRightBorder_Leave);
        this.txtCropRightBorder.Enter += new System.EventHandler(this.txtCropRightBorder_Enter);
        // 
        // lblCropRightBorderUnit
        // 
        this.lblCropRightBorderUnit.Location = new System.Drawing.Point(528, 7);
        this.lblCropRightBorderUnit.Name = "lblCropRightBorderUnit";
        this.lblCropRightBorderUnit.Size = new System.Drawing.Size(13, 13);
        this.lblCropRightBorderUnit.TabIndex = 8;
        this.lblCropRightBorderUnit.Text = "cm";
        // 
        // lblCropRightBorder
        // 
        this.lblCropRightBorder.Location = new System.Drawing.Point(413, 7);
        this.lblCropRightBorder.Name = "lblCropRightBorder";
        this.lblCropRightBorder.Size = new System.Drawing.Size(29, 13);
        this.lblCropRightBorder.TabIndex = 6;
        this.lblCropRightBorder.Text = "Right:";
        // 
        // txtCropLeftBorder
        // 
        this.txtCropLeftBorder.EditValue = new decimal(new int[] {
            999,
            0,
            0,
            131072});
        this.txtCropLeftBorder.Location = new System.Drawing.Point(261, 4);
        this.txtCropLeftBorder.Name = "txtCropLeftBorder";
        this.txtCropLeftBorder.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
        this.txtCropLeftBorder.Properties.Mask.EditMask = "#.##";
        this.txtCropLeftBorder.Properties.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            131072});
        this.txtCropLeftBorder.Size = new System.Drawing.Size(55, 20);
        this.txtCropLeftBorder.TabIndex = 4;
        this.txtCropLeftBorder.Leave += new System.EventHandler(this.txtCropLeftBorder_Leave);
        this.txtCropLeftBorder.Enter += new System.EventHandler(this.txtCropLeftBorder_Enter);
        // 
        // lblCropLeftBorderUnit
        // 
        this.lblCropLeftBorderUnit.Location = new System.Drawing.Point(322, 7);
        this.lblCropLeftBorderUnit.Name = "lblCropLeftBorderUnit";
        this.lblCropLeftBorderUnit.Size = new System.Drawing.Size(13, 13);
        this.lblCropLeftBorderUnit.TabIndex = 5;
        this.lblCropLeftBorderUnit.Text = "cm";
        // 
        // lblCropLeftBorder
        // 
        this.lblCropLeftBorder.Location = new System.Drawing.Point(207, 7);
        this.lblCropLeftBorder.Name = "lblCropLeftBorder";
        this.lblCropLeftBorder.Size = new System.Drawing.Size(23, 13);
        this.lblCropLeftBorder.TabIndex = 3;
        this.lblCropLeftBorder.Text = "Left:";
        // 
        // lblSegments
        // 
        this.lblSegments.Location = new System.Drawing.Point(157, 62);
        this.lblSegments.Name = "lblSegments";
        this.lblSegments.Size = new System.Drawing.Size(46, 13);
        this.lblSegments.TabIndex = 17;
        this.lblSegments.Text = "segments";
        // 
        // lblSplitCount
        // 
        this.lblSplitCount.Location = new System.Drawing.Point(5, 62);
        this.lblSplitCount.Name = "lblSplitCount";
        this.lblSplitCount.Size = new System.Drawing.Size(71, 13);
        this.lblSplitCount.TabIndex = 15;
        this.lblSplitCount.Text = "Split images &in:";
        // 
        // lblBack
        // 
        this.lblBack.Location = new System.Drawing.Point(25, 198);
        this.lblBack.Name = "lblBack";
        this.lblBack.Size = new System.Drawing.Size(26, 13);
        this.lblBack.TabIndex = 59;
        this.lblBack.Text = "&Back:";
        // 
        // radEdges
        // 
        this.radEdges.Location = new System.Drawing.Point(95, 0);
        this.radEdges.Name = "radEdges";
        this.radEdges.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
        this.radEdges.Properties.Appearance.Options.UseBackColor = true;
        this.radEdges.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.radEdges.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Crop"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Add")});
        this.radEdges.Size = new System.Drawing.Size(108, 55);
        this.radEdges.TabIndex = 2;
        this.radEdges.SelectedIndexChanged += new System.EventHandler(this.radEdges_SelectedIndexChanged);
        // 
        // imgBackRightEdge
        // 
        this.imgBackRightEdge.EditValue = global::CB_FoldedFormSplitter.Properties.Resources.CropEdge;
        this.imgBackRightEdge.Location = new System.Drawing.Point(679, 195);
        this.imgBackRightEdge.Name = "imgBackRightEdge";
        this.imgBackRightEdge.Properties.AllowFocused = false;
        this.imgBackRightEdge.Properties.Appearance.BackColor = System.Drawing.Color.Gainsboro;
        this.imgBackRightEdge.Properties.Appearance.Options.UseBackColor = true;
        this.imgBackRightEdge.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
        this.imgBackRightEdge.Size = new System.Drawing.Size(14, 81);
        this.imgBackRightEdge.TabIndex = 58;
        // 
        // imgBackLeftEdge
        // 
        this.imgBackLeftEdge.EditValue = global::CB_FoldedFormSplitter.Properties.Resources.CropEdge;
        this.imgBackLeftEdge.Location = new System.Drawing.Point(86, 195);
        this.imgBackLeftEdge.Name = "imgBackLeftEdge";
        this.imgBackLeftEdge.Properties.AllowFocused = false;
        this.imgBackLeftEdge.Properties.Appearance.BackColor = System.Drawing.Color.Gainsboro;
        this.imgBackLeftEdge.Properties.Appearance.Options.UseBackColor = true;
        this.imgBackLeftEdge.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
        this.imgBackLeftEdge.Size = new System.Drawing.Size(14, 81);
        this.imgBackLeftEdge.TabIndex = 47;
        // 
        // imgFrontRightEdge
        // 
        this.imgFrontRightEdge.EditValue = global::CB_FoldedFormSplitter.Properties.Resources.CropEdge;
        this.imgFrontRightEdge.Location = new System.Drawing.Point(679, 85);
        this.imgFrontRightEdge.Name = "imgFrontRightEdge";
        this.imgFrontRightEdge.Properties.AllowFocused = false;
        this.imgFrontRightEdge.Properties.Appearance.BackColor = System.Drawing.Color.Gainsboro;
        this.imgFrontRightEdge.Properties.Appearance.Options.UseBackColor = true;
        this.imgFrontRightEdge.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
        this.imgFrontRightEdge.Size = new System.Drawing.Size(14, 81);
        this.imgFrontRightEdge.TabIndex = 34;
        // 
        // imgFrontLeftEdge
        // 
        this.imgFrontLeftEdge.EditValue = global::CB_FoldedFormSplitter.Properties.Resources.CropEdge;
        this.imgFrontLeftEdge.Location = new System.Drawing.Point(86, 85);
        this.imgFrontLeftEdge.Name = "imgFrontLeftEdge";
        this.imgFrontLeftEdge.Properties.AllowFocused = false;
        this.imgFrontLeftEdge.Properties.Appearance.BackColor = System.Drawing.Color.Gainsboro;
        this.imgFrontLeftEdge.Properties.Appearance.Options.UseBackColor = true;
        this.imgFrontLeftEdge.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
        this.imgFrontLeftEdge.Size = new System.Drawing.Size(14, 81);
        this.imgFrontLeftEdge.TabIndex = 23;
        // 
        // tipSetup
        // 
        this.tipSetup.EditValue = global::CB_FoldedFormSplitter.Properties.Resources.Info;
        this.tipSetup.Location = new System.Drawing.Point(160, 4);
        this.tipSetup.Name = "tipSetup";
        this.tipSetup.Properties.AllowFocused = false;
        this.tipSetup.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
        this.tipSetup.Properties.Appearance.Options.UseBackColor = true;
        this.tipSetup.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.tipSetup.Size = new System.Drawing.Size(24, 24);
        toolTipItem14.Text = resources.GetString("toolTipItem14.Text");
        superToolTip14.Items.Add(toolTipItem14);
        this.tipSetup.SuperTip = superToolTip14;
        this.tipSetup.TabIndex = 2;
        this.tipSetup.ToolTipController = this.toolTipController;
        // 
        // lblBlankLevel
        // 
        this.lblBlankLevel.Location = new System.Drawing.Point(25, 308);
        this.lblBlankLevel.Name = "lblBlankLevel";
        this.lblBlankLevel.Size = new System.Drawing.Size(54, 13);
        this.lblBlankLevel.TabIndex = 71;
        this.lblBlankLevel.Text = "Blan&k level:";
        // 
        // txtBlankLevel
        // 
        this.txtBlankLevel.EditValue = "99999";
        this.txtBlankLevel.Location = new System.Drawing.Point(99, 305);
        this.txtBlankLevel.Name = "txtBlankLevel";
        this.txtBlankLevel.Properties.Appearance.Options.UseTextOptions = true;
        this.txtBlankLevel.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.txtBlankLevel.Properties.Mask.EditMask = "#####";
        this.txtBlankLevel.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.txtBlankLevel.Size = new System.Drawing.Size(36, 20);
        this.txtBlankLevel.TabIndex = 72;
        // 
        // radExport
        // 
        this.radExport.Location = new System.Drawing.Point(95, 0);
        this.radExport.Name = "radExport";
        this.radExport.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
        this.radExport.Properties.Appearance.Options.UseBackColor = true;
        this.radExport.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.radExport.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Setup"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Production")});
        this.radExport.Size = new System.Drawing.Size(81, 55);
        this.radExport.TabIndex = 1;
        this.radExport.SelectedIndexChanged += new System.EventHandler(this.radExport_SelectedIndexChanged);
        // 
        // lblHeightMax
        // 
        this.lblHeightMax.Enabled = false;
        this.lblHeightMax.Location = new System.Drawing.Point(413, 83);
        this.lblHeightMax.Name = "lblHeightMax";
        this.lblHeightMax.Size = new System.Drawing.Size(81, 13);
        this.lblHeightMax.TabIndex = 14;
        this.lblHeightMax.Text = "Maximum height:";
        // 
        // lblHeightMinUnit
        // 
        this.lblHeightMinUnit.Enabled = false;
        this.lblHeightMinUnit.Location = new System.Drawing.Point(363, 83);
        this.lblHeightMinUnit.Name = "lblHeightMinUnit";
        this.lblHeightMinUnit.Size = new System.Drawing.Size(13, 13);
        this.lblHeightMinUnit.TabIndex = 13;
        this.lblHeightMinUnit.Text = "cm";
        // 
        // lblWidthMin
        // 
        this.lblWidthMin.Enabled = false;
        this.lblWidthMin.Location = new System.Drawing.Point(194, 60);
        this.lblWidthMin.Name = "lblWidthMin";
        this.lblWidthMin.Size = new System.Drawing.Size(73, 13);
        this.lblWidthMin.TabIndex = 5;
        this.lblWidthMin.Text = "Minimum width:";
        // 
        // txtHeightMin
        // 
        this.txtHeightMin.EditValue = new decimal(new int[] {
            99999,
            0,
            0,
            131072});
        this.txtHeightMin.Enabled = false;
        this.txtHeightMin.Location = new System.Drawing.Point(302, 80);
        this.txtHeightMin.Name = "txtHeightMin";
        this.txtHeightMin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
        this.txtHeightMin.Properties.Mask.EditMask = "###.##";
        this.txtHeightMin.Properties.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            131072});
        this.txtHeightMin.Size = new System.Drawing.Size(55, 20);
        this.txtHeightMin.TabIndex = 12;
        // 
        // radImages
        // 
        this.radImages.Location = new System.Drawing.Point(95, 0);
        this.radImages.Name = "radImages";
        this.radImages.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
        this.radImages.Properties.Appearance.Options.UseBackColor = true;
        this.radImages.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.radImages.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "All"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "List:")});
        this.radImages.Size = new System.Drawing.Size(106, 55);
        this.radImages.TabIndex = 1;
        this.radImages.SelectedIndexChanged += new System.EventHandler(this.radImages_SelectedIndexChanged);
        // 
        // lblHeightMaxUnit
        // 
        this.lblHeightMaxUnit.Enabled = false;
        this.lblHeightMaxUnit.Location = new System.Drawing.Point(582, 83);
        this.lblHeightMaxUnit.Name = "lblHeightMaxUnit";
        this.lblHeightMaxUnit.Size = new System.Drawing.Size(13, 13);
        this.lblHeightMaxUnit.TabIndex = 16;
        this.lblHeightMaxUnit.Text = "cm";
        // 
        // lblWidthMaxUnit
        // 
        this.lblWidthMaxUnit.Enabled = false;
        this.lblWidthMaxUnit.Location = new System.Drawing.Point(582, 60);
        this.lblWidthMaxUnit.Name = "lblWidthMaxUnit";
        this.lblWidthMaxUnit.Size = new System.Drawing.Size(13, 13);
        this.lblWidthMaxUnit.TabIndex = 10;
        this.lblWidthMaxUnit.Text = "cm";
        // 
        // btnActivate
        // 
        this.btnActivate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.btnActivate.Enabled = false;
        this.btnActivate.Location = new System.Drawing.Point(432, 375);
        this.btnActivate.Name = "btnActivate";
        this.btnActivate.Size = new System.Drawing.Size(107, 23);
        this.btnActivate.TabIndex = 1;
        this.btnActivate.Text = "&Activate...";
        this.btnActivate.Click += new System.EventHandler(this.btnActivate_Click);
        // 
        // btnCancel
        // 
        this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.btnCancel.Location = new System.Drawing.Point(626, 375);
        this.btnCancel.Name = "btnCancel";
        this.btnCancel.Size = new System.Drawing.Size(75, 23);
        this.btnCancel.TabIndex = 3;
        this.btnCancel.Text = "Cancel";
        // 
        // btnOK
        // 
        this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.btnOK.Location = new System.Drawing.Point(545, 375);
        this.btnOK.Name = "btnOK";
        this.btnOK.Size = new System.Drawing.Size(75, 23);
        this.btnOK.TabIndex = 2;
        this.btnOK.Text = "OK";
        this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
        // 
        // lblWidthMinUnit
        // 
        this.lblWidthMinUnit.Enabled = false;
        this.lblWidthMinUnit.Location = new System.Drawing.Point(363, 60);
        this.lblWidthMinUnit.Name = "lblWidthMinUnit";
        this.lblWidthMinUnit.Size = new System.Drawing.Size(13, 13);
        this.lblWidthMinUnit.TabIndex = 7;
        this.lblWidthMinUnit.Text = "cm";
        // 
        // txtImageList
        // 
        this.txtImageList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.txtImageList.Location = new System.Drawing.Point(194, 27);
        this.txtImageList.Name = "txtImageList";
        this.txtImageList.Size = new System.Drawing.Size(462, 20);
        this.txtImageList.TabIndex = 2;
        this.txtImageList.EditValueChanged += new System.EventHandler(this.txtImageList_EditValueChanged);
        // 
        // txtWidthMin
        // 
        this.txtWidthMin.EditValue = new decimal(new int[] {
            99999,
            0,
            0,
            131072});
        this.txtWidthMin.Enabled = false;
        this.txtWidthMin.Location = new System.Drawing.Point(302, 57);
        this.txtWidthMin.Name = "txtWidthMin";
        this.txtWidthMin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
        this.txtWidthMin.Properties.Mask.EditMask = "###.##";
        this.txtWidthMin.Properties.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            131072});
        this.txtWidthMin.Size = new System.Drawing.Size(55, 20);
        this.txtWidthMin.TabIndex = 6;
        // 
        // txtWidthMax
        // 
        this.txtWidthMax.EditValue = new decimal(new int[] {
            99999,
            0,
            0,
            131072});
        this.txtWidthMax.Enabled = false;
        this.txtWidthMax.Location = new System.Drawing.Point(521, 57);
        this.txtWidthMax.Name = "txtWidthMax";
        this.txtWidthMax.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
        this.txtWidthMax.Properties.Mask.EditMask = "###.##";
        this.txtWidthMax.Properties.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            131072});
        this.txtWidthMax.Size = new System.Drawing.Size(55, 20);
        this.txtWidthMax.TabIndex = 9;
        // 
        // btnSubExportSetup
        // 
        this.btnSubExportSetup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.btnSubExportSetup.Location = new System.Drawing.Point(586, 55);
        this.btnSubExportSetup.Name = "btnSubExportSetup";
        this.btnSubExportSetup.Size = new System.Drawing.Size(107, 23);
        this.btnSubExportSetup.TabIndex = 7;
        this.btnSubExportSetup.Text = "Set&up...";
        this.btnSubExportSetup.Click += new System.EventHandler(this.btnSubExportSetup_Click);
        // 
        // timerFlashingCropLeftEdge
        // 
        this.timerFlashingCropLeftEdge.Interval = 300;
        this.timerFlashingCropLeftEdge.Tick += new System.EventHandler(this.timerFlashingCropLeftEdge_Tick);
        // 
        // timerFlashingCropRightEdge
        // 
        this.timerFlashingCropRightEdge.Interval = 300;
        this.timerFlashingCropRightEdge.Tick += new System.EventHandler(this.timerFlashingCropRightEdge_Tick);
        // 
        // timerFlashingAddLeftEdge
        // 
        this.timerFlashingAddLeftEdge.Interval = 300;
        this.timerFlashingAddLeftEdge.Tick += new System.EventHandler(this.timerFlashingAddLeftEdge_Tick);
        // 
        // txtHeightMax
        // 
        this.txtHeightMax.EditValue = new decimal(new int[] {
            99999,
            0,
            0,
            131072});
        this.txtHeightMax.Enabled = false;
        this.txtHeightMax.Location = new System.Drawing.Point(521, 80);
        this.txtHeightMax.Name = "txtHeightMax";
        this.txtHeightMax.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
        this.txtHeightMax.Properties.Mask.EditMask = "###.##";
        this.txtHeightMax.Properties.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            131072});
        this.txtHeightMax.Size = new System.Drawing.Size(55, 20);
        this.txtHeightMax.TabIndex = 15;
        // 
        // lblWidthMax
        // 
        this.lblWidthMax.Enabled = false;
        this.lblWidthMax.Location = new System.Drawing.Point(413, 60);
        this.lblWidthMax.Name = "lblWidthMax";
        this.lblWidthMax.Size = new System.Drawing.Size(77, 13);
        this.lblWidthMax.TabIndex = 8;
        this.lblWidthMax.Text = "Maximum width:";
        // 
        // chkOfSize
        // 
        this.chkOfSize.Location = new System.Drawing.Point(97, 58);
        this.chkOfSize.Name = "chkOfSize";
        this.chkOfSize.Properties.Caption = "Si&ze:";
        this.chkOfSize.Size = new System.Drawing.Size(75, 19);
        this.chkOfSize.TabIndex = 4;
        this.chkOfSize.CheckedChanged += new System.EventHandler(this.chkOfSize_CheckedChanged);
        // 
        // lblSelect
        // 
        this.lblSelect.Location = new System.Drawing.Point(5, 7);
        this.lblSelect.Name = "lblSelect";
        this.lblSelect.Size = new System.Drawing.Size(39, 13);
        this.lblSelect.TabIndex = 0;
        this.lblSelect.Text = "&Images:";
        // 
        // lblHeightMin
        // 
        this.lblHeightMin.Enabled = false;
        this.lblHeightMin.Location = new System.Drawing.Point(194, 83);
        this.lblHeightMin.Name = "lblHeightMin";
        this.lblHeightMin.Size = new System.Drawing.Size(77, 13);
        this.lblHeightMin.TabIndex = 11;
        this.lblHeightMin.Text = "Minimum height:";
        // 
        // lstResolution
        // 
        this.lstResolution.Enabled = false;
        this.lstResolution.Location = new System.Drawing.Point(194, 111);
        this.lstResolution.Name = "lstResolution";
        this.lstResolution.Properties.Appearance.Options.UseTextOptions = true;
        this.lstResolution.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lstResolution.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lstResolution.Properties.DropDownRows = 15;
        this.lstResolution.Properties.EditFormat.FormatString = "###";
        this.lstResolution.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.lstResolution.Properties.Items.AddRange(new object[] {
            "75",
            "100",
            "150",
            "200",
            "240",
            "300",
            "400",
            "500"});
        this.lstResolution.Size = new System.Drawing.Size(52, 20);
        this.lstResolution.TabIndex = 18;
        // 
        // chkResolution
        // 
        this.chkResolution.Location = new System.Drawing.Point(97, 111);
        this.chkResolution.Name = "chkResolution";
        this.chkResolution.Properties.Caption = "Res&olution:";
        this.chkResolution.Size = new System.Drawing.Size(91, 19);
        this.chkResolution.TabIndex = 17;
        this.chkResolution.CheckedChanged += new System.EventHandler(this.chkResolution_CheckedChanged);
        // 
        // tipImages
        // 
        this.tipImages.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.tipImages.EditValue = global::CB_FoldedFormSplitter.Properties.Resources.Info;
        this.tipImages.Location = new System.Drawing.Point(662, 25);
        this.tipImages.Name = "tipImages";
        this.tipImages.Properties.AllowFocused = false;
        this.tipImages.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
        this.tipImages.Properties.Appearance.Options.UseBackColor = true;
        this.tipImages.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.tipImages.Size = new System.Drawing.Size(24, 24);
        toolTipItem15.Text = "Type image numbers or ranges separated by commas.\r\nNegative numbers identify ima" +
    "ges starting from the end\r\nof the document.\r\nFor example, type 1, 3, 5-12, -7," +
    " -4--1";
        superToolTip15.Items.Add(toolTipItem15);
        this.tipImages.SuperTip = superToolTip15;
        this.tipImages.TabIndex = 3;
        this.tipImages.ToolTipController = this.toolTipController;
        // 
        // timerFlashingAddRightEdge
        // 
        this.timerFlashingAddRightEdge.Interval = 300;
        this.timerFlashingAddRightEdge.Tick += new System.EventHandler(this.timerFlashingAddRightEdge_Tick);
        // 
        // lblType
        // 
        this.lblType.Location = new System.Drawing.Point(5, 60);
        this.lblType.Name = "lblType";
        this.lblType.Size = new System.Drawing.Size(28, 13);
        this.lblType.TabIndex = 5;
        this.lblType.Text = "&Type:";
        // 
        // lblMode
        // 
        this.lblMode.Location = new System.Drawing.Point(5, 7);
        this.lblMode.Name = "lblMode";
        this.lblMode.Size = new System.Drawing.Size(30, 13);
        this.lblMode.TabIndex = 0;
        this.lblMode.Text = "&Mode:";
        // 
        // lstConnector
        // 
        this.lstConnector.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.lstConnector.Location = new System.Drawing.Point(97, 57);
        this.lstConnector.Name = "lstConnector";
        this.lstConnector.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lstConnector.Properties.DropDownRows = 15;
        this.lstConnector.Properties.Sorted = true;
        this.lstConnector.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.lstConnector.Size = new System.Drawing.Size(483, 20);
        this.lstConnector.TabIndex = 6;
        // 
        // tab
        // 
        this.tab.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.tab.Location = new System.Drawing.Point(6, 6);
        this.tab.Name = "tab";
        this.tab.SelectedTabPage = this.tabSelection;
        this.tab.Size = new System.Drawing.Size(705, 359);
        this.tab.TabIndex = 0;
        this.tab.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabSelection,
            this.tabSplit,
            this.tabImageProcessing,
            this.tabExport});
        // 
        // tabSelection
        // 
        this.tabSelection.Controls.Add(this.lstResolution);
        this.tabSelection.Controls.Add(this.lblSelect);
        this.tabSelection.Controls.Add(this.chkResolution);
        this.tabSelection.Controls.Add(this.chkOfSize);
        this.tabSelection.Controls.Add(this.txtHeightMin);
        this.tabSelection.Controls.Add(this.tipImages);
        this.tabSelection.Controls.Add(this.lblHeightMinUnit);
        this.tabSelection.Controls.Add(this.lblHeightMax);
        this.tabSelection.Controls.Add(this.lblHeightMin);
        this.tabSelection.Controls.Add(this.lblWidthMin);
        this.tabSelection.Controls.Add(this.lblWidthMax);
        this.tabSelection.Controls.Add(this.lblHeightMaxUnit);
        this.tabSelection.Controls.Add(this.txtHeightMax);
        this.tabSelection.Controls.Add(this.lblWidthMaxUnit);
        this.tabSelection.Controls.Add(this.txtWidthMax);
        this.tabSelection.Controls.Add(this.lblWidthMinUnit);
        this.tabSelection.Controls.Add(this.txtWidthMin);
        this.tabSelection.Controls.Add(this.txtImageList);
        this.tabSelection.Controls.Add(this.radImages);
        this.tabSelection.Name = "tabSelection";
        this.tabSelection.Size = new System.Drawing.Size(696, 328);
        this.tabSelection.Text = "&Selection";
        // 
        // tabSplit
        // 
        this.tabSplit.Controls.Add(this.lblOverlapUnit);
        this.tabSplit.Controls.Add(this.lblOverlap);
        this.tabSplit.Controls.Add(this.txtOverlap);
        this.tabSplit.Controls.Add(this.lstBackDelete10);
        this.tabSplit.Controls.Add(this.lstBackDelete9);
        this.tabSplit.Controls.Add(this.lstBackDelete8);
        this.tabSplit.Controls.Add(this.lstBackDelete7);
        this.tabSplit.Controls.Add(this.lstFrontDelete10);
        this.tabSplit.Controls.Add(this.lstFrontDelete9);
        this.tabSplit.Controls.Add(this.lstFrontDelete8);
        this.tabSplit.Controls.Add(this.lstFrontDelete7);
        this.tabSplit.Controls.Add(this.btnBackSeg10);
        this.tabSplit.Controls.Add(this.btnBackSeg9);
        this.tabSplit.Controls.Add(this.btnFrontSeg7);
        this.tabSplit.Controls.Add(this.btnBackSeg8);
        this.tabSplit.Controls.Add(this.btnFrontSeg8);
        this.tabSplit.Controls.Add(this.btnBackSeg7);
        this.tabSplit.Controls.Add(this.btnFrontSeg9);
        this.tabSplit.Controls.Add(this.btnFrontSeg10);
        this.tabSplit.Controls.Add(this.tipBlankLevel);
        this.tabSplit.Controls.Add(this.chkEdges);
        this.tabSplit.Controls.Add(this.lstBackDelete6);
        this.tabSplit.Controls.Add(this.imgFrontLeftEdge);
        this.tabSplit.Controls.Add(this.txtBlankLevel);
        this.tabSplit.Controls.Add(this.lstBackDelete5);
        this.tabSplit.Controls.Add(this.imgFrontRightEdge);
        this.tabSplit.Controls.Add(this.lblBlankLevel);
        this.tabSplit.Controls.Add(this.lstBackDelete4);
        this.tabSplit.Controls.Add(this.imgBackLeftEdge);
        this.tabSplit.Controls.Add(this.lstBackDelete3);
        this.tabSplit.Controls.Add(this.imgBackRightEdge);
        this.tabSplit.Controls.Add(this.lstBackDelete2);
        this.tabSplit.Controls.Add(this.lstBackDelete1);
        this.tabSplit.Controls.Add(this.lstFrontDelete6);
        this.tabSplit.Controls.Add(this.lstFrontDelete5);
        this.tabSplit.Controls.Add(this.lstFrontDelete4);
        this.tabSplit.Controls.Add(this.lstFrontDelete3);
        this.tabSplit.Controls.Add(this.lstFrontDelete2);
        this.tabSplit.Controls.Add(this.lblDeleteFront);
        this.tabSplit.Controls.Add(this.lblBack);
        this.tabSplit.Controls.Add(this.lblDeleteBack);
        this.tabSplit.Controls.Add(this.lblSplitCount);
        this.tabSplit.Controls.Add(this.lstFrontDelete1);
        this.tabSplit.Controls.Add(this.lblSegments);
        this.tabSplit.Controls.Add(this.lblAddRightBorderUnit);
        this.tabSplit.Controls.Add(this.lblCropLeftBorder);
        this.tabSplit.Controls.Add(this.lblAddRightBorder);
        this.tabSplit.Controls.Add(this.lblCropLeftBorderUnit);
        this.tabSplit.Controls.Add(this.lblAddLeftBorderUnit);
        this.tabSplit.Controls.Add(this.txtCropLeftBorder);
        this.tabSplit.Controls.Add(this.lblAddLeftBorder);
        this.tabSplit.Controls.Add(this.lblCropRightBorder);
        this.tabSplit.Controls.Add(this.txtAddRightBorder);
        this.tabSplit.Controls.Add(this.lblCropRightBorderUnit);
        this.tabSplit.Controls.Add(this.btnStartSequence);
        this.tabSplit.Controls.Add(this.txtCropRightBorder);
        this.tabSplit.Controls.Add(this.txtAddLeftBorder);
        this.tabSplit.Controls.Add(this.lstSegments);
        this.tabSplit.Controls.Add(this.tipSequence);
        this.tabSplit.Controls.Add(this.lblFront);
        this.tabSplit.Controls.Add(this.tipEdges);
        this.tabSplit.Controls.Add(this.btnFrontSeg1);
        this.tabSplit.Controls.Add(this.btnBackSeg6);
        this.tabSplit.Controls.Add(this.btnFrontSeg2);
        this.tabSplit.Controls.Add(this.btnBackSeg5);
        this.tabSplit.Controls.Add(this.btnFrontSeg3);
        this.tabSplit.Controls.Add(this.btnBackSeg4);
        this.tabSplit.Controls.Add(this.btnFrontSeg4);
        this.tabSplit.Controls.Add(this.btnBackSeg3);
        this.tabSplit.Controls.Add(this.btnFrontSeg5);
        this.tabSplit.Controls.Add(this.btnBackSeg2);
        this.tabSplit.Controls.Add(this.btnFrontSeg6);
        this.tabSplit.Controls.Add(this.btnBackSeg1);
        this.tabSplit.Controls.Add(this.radEdges);
        this.tabSplit.Name = "tabSplit";
        this.tabSplit.Size = new System.Drawing.Size(696, 328);
        this.tabSplit.Text = "Sp&lit";
        // 
        // lblOverlapUnit
        // 
        this.lblOverlapUnit.Location = new System.Drawing.Point(583, 62);
        this.lblOverlapUnit.Name = "lblOverlapUnit";
        this.lblOverlapUnit.Size = new System.Drawing.Size(13, 13);
        this.lblOverlapUnit.TabIndex = 22;
        this.lblOverlapUnit.Text = "cm";
        // 
        // lblOverlap
        // 
        this.lblOverlap.Location = new System.Drawing.Point(413, 62);
        this.lblOverlap.Name = "lblOverlap";
        this.lblOverlap.Size = new System.Drawing.Size(71, 13);
        this.lblOverlap.TabIndex = 20;
        this.lblOverlap.Text = "Safety margin:";
        // 
        // txtOverlap
        // 
        this.txtOverlap.EditValue = new decimal(new int[] {
            999,
            0,
            0,
            131072});
        this.txtOverlap.Location = new System.Drawing.Point(522, 59);
        this.txtOverlap.Name = "txtOverlap";
        this.txtOverlap.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
        this.txtOverlap.Properties.Mask.EditMask = "#.##";
        this.txtOverlap.Properties.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            131072});
        this.txtOverlap.Size = new System.Drawing.Size(55, 20);
        this.txtOverlap.TabIndex = 21;
        // 
        // lstBackDelete10
        // 
        this.lstBackDelete10.Location = new System.Drawing.Point(621, 279);
        this.lstBackDelete10.Name = "lstBackDelete10";
        this.lstBackDelete10.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lstBackDelete10.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.lstBackDelete10.Size = new System.Drawing.Size(56, 20);
        this.lstBackDelete10.TabIndex = 70;
        this.lstBackDelete10.SelectedIndexChanged += new System.EventHandler(this.lstBackDelete10_SelectedIndexChanged);
        // 
        // lstBackDelete9
        // 
        this.lstBackDelete9.Location = new System.Drawing.Point(563, 279);
        this.lstBackDelete9.Name = "lstBackDelete9";
        this.lstBackDelete9.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lstBackDelete9.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.lstBackDelete9.Size = new System.Drawing.Size(56, 20);
        this.lstBackDelete9.TabIndex = 69;
        this.lstBackDelete9.SelectedIndexChanged += new System.EventHandler(this.lstBackDelete9_SelectedIndexChanged);
        // 
        // lstBackDelete8
        // 
        this.lstBackDelete8.Location = new System.Drawing.Point(505, 279);
        this.lstBackDelete8.Name = "lstBackDelete8";
        this.lstBackDelete8.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lstBackDelete8.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.lstBackDelete8.Size = new System.Drawing.Size(56, 20);
        this.lstBackDelete8.TabIndex = 68;
        this.lstBackDelete8.SelectedIndexChanged += new System.EventHandler(this.lstBackDelete8_SelectedIndexChanged);
        // 
        // lstBackDelete7
        // 
        this.lstBackDelete7.Location = new System.Drawing.Point(447, 279);
        this.lstBackDelete7.Name = "lstBackDelete7";
        this.lstBackDelete7.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lstBackDelete7.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.lstBackDelete7.Size = new System.Drawing.Size(56, 20);
        this.lstBackDelete7.TabIndex = 67;
        this.lstBackDelete7.SelectedIndexChanged += new System.EventHandler(this.lstBackDelete7_SelectedIndexChanged);
        // 
        // lstFrontDelete10
        // 
        this.lstFrontDelete10.Location = new System.Drawing.Point(621, 169);
        this.lstFrontDelete10.Name = "lstFrontDelete10";
        this.lstFrontDelete10.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lstFrontDelete10.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.lstFrontDelete10.Size = new System.Drawing.Size(56, 20);
        this.lstFrontDelete10.TabIndex = 46;
        this.lstFrontDelete10.SelectedIndexChanged += new System.EventHandler(this.lstFrontDelete10_SelectedIndexChanged);
        // 
        // lstFrontDelete9
        // 
        this.lstFrontDelete9.Location = new System.Drawing.Point(563, 169);
        this.lstFrontDelete9.Name = "lstFrontDelete9";
        this.lstFrontDelete9.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lstFrontDelete9.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.lstFrontDelete9.Size = new System.Drawing.Size(56, 20);
        this.lstFrontDelete9.TabIndex = 45;
        this.lstFrontDelete9.SelectedIndexChanged += new System.EventHandler(this.lstFrontDelete9_SelectedIndexChanged);
        // 
        // lstFrontDelete8
        // 
        this.lstFrontDelete8.Location = new System.Drawing.Point(505, 169);
        this.lstFrontDelete8.Name = "lstFrontDelete8";
        this.lstFrontDelete8.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lstFrontDelete8.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.lstFrontDelete8.Size = new System.Drawing.Size(56, 20);
        this.lstFrontDelete8.TabIndex = 44;
        this.lstFrontDelete8.SelectedIndexChanged += new System.EventHandler(this.lstFrontDelete8_SelectedIndexChanged);
        // 
        // lstFrontDelete7
        // 
        this.lstFrontDelete7.Location = new System.Drawing.Point(447, 169);
        this.lstFrontDelete7.Name = "lstFrontDelete7";
        this.lstFrontDelete7.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lstFrontDelete7.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.lstFrontDelete7.Size = new System.Drawing.Size(56, 20);
        this.lstFrontDelete7.TabIndex = 43;
        this.lstFrontDelete7.SelectedIndexChanged += new System.EventHandler(this.lstFrontDelete7_SelectedIndexChanged);
        // 
        // btnBackSeg10
        // 
        this.btnBackSeg10.Location = new System.Drawing.Point(621, 195);
        this.btnBackSeg10.Name = "btnBackSeg10";
        this.btnBackSeg10.Properties.AllowFocused = false;
        this.btnBackSeg10.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
        this.btnBackSeg10.Size = new System.Drawing.Size(59, 81);
        toolTipItem16.Text = "Define the image sequence after split\r\nby clicking \'Reset Sequence\' and clicking" +
    "\r\nthe segments in the desired order.";
        superToolTip16.Items.Add(toolTipItem16);
        this.btnBackSeg10.SuperTip = superToolTip16;
        this.btnBackSeg10.TabIndex = 57;
        this.btnBackSeg10.ToolTipController = this.toolTipController;
        this.btnBackSeg10.Click += new System.EventHandler(this.btnBackSeg10_Click);
        // 
        // btnBackSeg9
        // 
        this.btnBackSeg9.Location = new System.Drawing.Point(563, 195);
        this.btnBackSeg9.Name = "btnBackSeg9";
        this.btnBackSeg9.Properties.AllowFocused = false;
        this.btnBackSeg9.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
        this.btnBackSeg9.Size = new System.Drawing.Size(59, 81);
        toolTipItem17.Text = "Define the image sequence after split\r\nby clicking \'Reset Sequence\' and clicking" +
    "\r\nthe segments in the desired order.";
        superToolTip17.Items.Add(toolTipItem17);
        this.btnBackSeg9.SuperTip = superToolTip17;
        this.btnBackSeg9.TabIndex = 56;
        this.btnBackSeg9.ToolTipController = this.toolTipController;
        this.btnBackSeg9.Click += new System.EventHandler(this.btnBackSeg9_Click);
        // 
        // btnFrontSeg7
        // 
        this.btnFrontSeg7.Location = new System.Drawing.Point(447, 85);
        this.btnFrontSeg7.Name = "btnFrontSeg7";
        this.btnFrontSeg7.Properties.AllowFocused = false;
        this.btnFrontSeg7.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
        this.btnFrontSeg7.Size = new System.Drawing.Size(59, 81);
        toolTipItem18.Text = "Define the image sequence after split\r\nby clicking \'Reset Sequence\' and clicking" +
    "\r\nthe segments in the desired order.";
        superToolTip18.Items.Add(toolTipItem18);
        this.btnFrontSeg7.SuperTip = superToolTip18;
        this.btnFrontSeg7.TabIndex = 30;
        this.btnFrontSeg7.ToolTipController = this.toolTipController;
        this.btnFrontSeg7.Click += new System.EventHandler(this.btnFrontSeg7_Click);
        // 
        // btnBackSeg8
        // 
        this.btnBackSeg8.Location = new System.Drawing.Point(505, 195);
        this.btnBackSeg8.Name = "btnBackSeg8";
        this.btnBackSeg8.Properties.AllowFocused = false;
        this.btnBackSeg8.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
        this.btnBackSeg8.Size = new System.Drawing.Size(59, 81);
        toolTipItem19.Text = "Define the image sequence after split\r\nby clicking \'Reset Sequence\' and clicking" +
    "\r\nthe segments in the desired order.";
        superToolTip19.Items.Add(toolTipItem19);
        this.btnBackSeg8.SuperTip = superToolTip19;
        this.btnBackSeg8.TabIndex = 55;
        this.btnBackSeg8.ToolTipController = this.toolTipController;
        this.btnBackSeg8.Click += new System.EventHandler(this.btnBackSeg8_Click);
        // 
        // btnFrontSeg8
        // 
        this.btnFrontSeg8.Location = new System.Drawing.Point(505, 85);
        this.btnFrontSeg8.Name = "btnFrontSeg8";
        this.btnFrontSeg8.Properties.AllowFocused = false;
        this.btnFrontSeg8.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
        this.btnFrontSeg8.Size = new System.Drawing.Size(59, 81);
        toolTipItem20.Text = "Define the image sequence after split\r\nby clicking \'Reset Sequence\' and clicking" +
    "\r\nthe segments in the desired order.";
        superToolTip20.Items.Add(toolTipItem20);
        this.btnFrontSeg8.SuperTip = superToolTip20;
        this.btnFrontSeg8.TabIndex = 31;
        this.btnFrontSeg8.ToolTipController = this.toolTipController;
        this.btnFrontSeg8.Click += new System.EventHandler(this.btnFrontSeg8_Click);
        // 
        // btnBackSeg7
        // 
        this.btnBackSeg7.Location = new System.Drawing.Point(447, 195);
        this.btnBackSeg7.Name = "btnBackSeg7";
        this.btnBackSeg7.Properties.AllowFocused = false;
        this.btnBackSeg7.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
        this.btnBackSeg7.Size = new System.Drawing.Size(59, 81);
        toolTipItem21.Text = "Define the image sequence after split\r\nby clicking \'Reset Sequence\' and clicking" +
    "\r\nthe segments in the desired order.";
        superToolTip21.Items.Add(toolTipItem21);
        this.btnBackSeg7.SuperTip = superToolTip21;
        this.btnBackSeg7.TabIndex = 54;
        this.btnBackSeg7.ToolTipController = this.toolTipController;
        this.btnBackSeg7.Click += new System.EventHandler(this.btnBackSeg7_Click);
        // 
        // btnFrontSeg9
        // 
        this.btnFrontSeg9.Location = new System.Drawing.Point(563, 85);
        this.btnFrontSeg9.Name = "btnFrontSeg9";
        this.btnFrontSeg9.Properties.AllowFocused = false;
        this.btnFrontSeg9.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
        this.btnFrontSeg9.Size = new System.Drawing.Size(59, 81);
        toolTipItem22.Text = "Define the image sequence after split\r\nby clicking \'Reset Sequence\' and clicking" +
    "\r\nthe segments in the desired order.";
        superToolTip22.Items.Add(toolTipItem22);
        this.btnFrontSeg9.SuperTip = superToolTip22;
        this.btnFrontSeg9.TabIndex = 32;
        this.btnFrontSeg9.ToolTipController = this.toolTipController;
        this.btnFrontSeg9.Click += new System.EventHandler(this.btnFrontSeg9_Click);
        // 
        // btnFrontSeg10
        // 
        this.btnFrontSeg10.Location = new System.Drawing.Point(621, 85);
        this.btnFrontSeg10.Name = "btnFrontSeg10";
        this.btnFrontSeg10.Properties.AllowFocused = false;
        this.btnFrontSeg10.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
        this.btnFrontSeg10.Size = new System.Drawing.Size(59, 81);
        toolTipItem23.Text = "Define the image sequence after split\r\nby clicking \'Reset Sequence\' and clicking" +
    "\r\nthe segments in the desired order.";
        superToolTip23.Items.Add(toolTipItem23);
        this.btnFrontSeg10.SuperTip = superToolTip23;
        this.btnFrontSeg10.TabIndex = 33;
        this.btnFrontSeg10.ToolTipController = this.toolTipController;
        this.btnFrontSeg10.Click += new System.EventHandler(this.btnFrontSeg10_Click);
        // 
        // tipBlankLevel
        // 
        this.tipBlankLevel.EditValue = global::CB_FoldedFormSplitter.Properties.Resources.Info;
        this.tipBlankLevel.Location = new System.Drawing.Point(138, 303);
        this.tipBlankLevel.Name = "tipBlankLevel";
        this.tipBlankLevel.Properties.AllowFocused = false;
        this.tipBlankLevel.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
        this.tipBlankLevel.Properties.Appearance.Options.UseBackColor = true;
        this.tipBlankLevel.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.tipBlankLevel.Size = new System.Drawing.Size(24, 24);
        toolTipItem24.Text = "Maximum content level of blank segments.\r\nIn the \'Export\' tab, select \'Setup\' mod" +
    "e to help you define this value.";
        superToolTip24.Items.Add(toolTipItem24);
        this.tipBlankLevel.SuperTip = superToolTip24;
        this.tipBlankLevel.TabIndex = 73;
        this.tipBlankLevel.ToolTipController = this.toolTipController;
        // 
        // tipSequence
        // 
        this.tipSequence.EditValue = global::CB_FoldedFormSplitter.Properties.Resources.Info;
        this.tipSequence.Location = new System.Drawing.Point(359, 56);
        this.tipSequence.Name = "tipSequence";
        this.tipSequence.Properties.AllowFocused = false;
        this.tipSequence.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
        this.tipSequence.Properties.Appearance.Options.UseBackColor = true;
        this.tipSequence.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.tipSequence.Size = new System.Drawing.Size(24, 24);
        toolTipItem25.Text = "Define the image sequence after split\r\nby clicking \'Reset Sequence\' and clicking" +
    "\r\nthe segments in the desired order.";
        superToolTip25.Items.Add(toolTipItem25);
        this.tipSequence.SuperTip = superToolTip25;
        this.tipSequence.TabIndex = 19;
        this.tipSequence.ToolTipController = this.toolTipController;
        // 
        // tabImageProcessing
        // 
        this.tabImageProcessing.Controls.Add(this.tipImageProcessing);
        this.tabImageProcessing.Controls.Add(this.lstImageProcessing);
        this.tabImageProcessing.Name = "tabImageProcessing";
        this.tabImageProcessing.Size = new System.Drawing.Size(696, 328);
        this.tabImageProcessing.Text = "Othe&r Image Processing";
        // 
        // tipImageProcessing
        // 
        this.tipImageProcessing.EditValue = global::CB_FoldedFormSplitter.Properties.Resources.Info;
        this.tipImageProcessing.Location = new System.Drawing.Point(261, 2);
        this.tipImageProcessing.Name = "tipImageProcessing";
        this.tipImageProcessing.Properties.AllowFocused = false;
        this.tipImageProcessing.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
        this.tipImageProcessing.Properties.Appearance.Options.UseBackColor = true;
        this.tipImageProcessing.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.tipImageProcessing.Size = new System.Drawing.Size(24, 24);
        toolTipItem26.Text = resources.GetString("toolTipItem26.Text");
        superToolTip26.Items.Add(toolTipItem26);
        this.tipImageProcessing.SuperTip = superToolTip26;
        this.tipImageProcessing.TabIndex = 20;
        this.tipImageProcessing.ToolTipController = this.toolTipController;
        // 
        // lstImageProcessing
        // 
        this.lstImageProcessing.Location = new System.Drawing.Point(5, 4);
        this.lstImageProcessing.Name = "lstImageProcessing";
        this.lstImageProcessing.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lstImageProcessing.Properties.DropDownRows = 15;
        this.lstImageProcessing.Properties.Items.AddRange(new object[] {
            "None",
            "Rotate 90° rotated images 90° left",
            "Rotate 90° rotated images 90° right",
            "Fit large images to A4 portrait",
            "Fit large images to Letter portrait"});
        this.lstImageProcessing.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.lstImageProcessing.Size = new System.Drawing.Size(250, 20);
        this.lstImageProcessing.TabIndex = 0;
        // 
        // tabExport
        // 
        this.tabExport.Controls.Add(this.lblType);
        this.tabExport.Controls.Add(this.lblMode);
        this.tabExport.Controls.Add(this.lstConnector);
        this.tabExport.Controls.Add(this.tipSetup);
        this.tabExport.Controls.Add(this.btnSubExportSetup);
        this.tabExport.Controls.Add(this.radExport);
        this.tabExport.Name = "tabExport";
        this.tabExport.Size = new System.Drawing.Size(696, 328);
        this.tabExport.Text = "&Export";
        // 
        // SetupDialog
        // 
        this.AcceptButton = this.btnOK;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.btnCancel;
        this.ClientSize = new System.Drawing.Size(715, 410);
        this.Controls.Add(this.tab);
        this.Controls.Add(this.btnActivate);
        this.Controls.Add(this.btnCancel);
        this.Controls.Add(this.btnOK);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "SetupDialog";
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Folded Form Splitter - {0} - Setup{1}";
        this.Load += new System.EventHandler(this.SetupDialog_Load);
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SetupDialog_FormClosing);
        ((System.ComponentModel.ISupportInitialize)(this.chkEdges.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lstBackDelete6.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lstBackDelete5.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lstBackDelete4.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lstBackDelete3.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lstBackDelete2.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lstBackDelete1.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lstFrontDelete6.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lstFrontDelete5.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lstFrontDelete4.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lstFrontDelete3.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lstFrontDelete2.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lstFrontDelete1.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtAddRightBorder.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtAddLeftBorder.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tipEdges.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.btnBackSeg6.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.btnBackSeg5.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.btnBackSeg4.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.btnBackSeg3.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.btnBackSeg2.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.btnBackSeg1.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.btnFrontSeg6.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.btnFrontSeg5.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.btnFrontSeg4.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.btnFrontSeg3.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.btnFrontSeg2.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.btnFrontSeg1.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lstSegments.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtCropRightBorder.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtCropLeftBorder.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.radEdges.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.imgBackRightEdge.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.imgBackLeftEdge.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.imgFrontRightEdge.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.imgFrontLeftEdge.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tipSetup.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtBlankLevel.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.radExport.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtHeightMin.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.radImages.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtImageList.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtWidthMin.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtWidthMax.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtHeightMax.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkOfSize.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lstResolution.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkResolution.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tipImages.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lstConnector.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tab)).EndInit();
        this.tab.ResumeLayout(false);
        this.tabSelection.ResumeLayout(false);
        this.tabSelection.PerformLayout();
        this.tabSplit.ResumeLayout(false);
        this.tabSplit.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.txtOverlap.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lstBackDelete10.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lstBackDelete9.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lstBackDelete8.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lstBackDelete7.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lstFrontDelete10.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lstFrontDelete9.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lstFrontDelete8.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lstFrontDelete7.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.btnBackSeg10.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.btnBackSeg9.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.btnFrontSeg7.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.btnBackSeg8.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.btnFrontSeg8.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.btnBackSeg7.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.btnFrontSeg9.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.btnFrontSeg10.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tipBlankLevel.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tipSequence.Properties)).EndInit();
        this.tabImageProcessing.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.tipImageProcessing.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lstImageProcessing.Properties)).EndInit();
        this.tabExport.ResumeLayout(false);
        this.tabExport.PerformLayout();
        this.ResumeLayout(false);
    }
    #endregion
  }
}
