/*
 * Backs a DevExpress setup form for splitting page images into numbered front and back segments,
 * with size, resolution and edge filters, border cropping and padding, segment order, per-segment
 * delete rules and an export connector. Each internal property reads or writes one or more
 * controls, converting lengths between centimetres and the regional display unit and mapping list
 * indexes to enums or counts. The constructor must run InitializeComponent before it builds
 * parallel arrays of the front and back segment pictures and delete combos, because those arrays
 * hold the designer-created controls. Event handlers keep dependent controls in step, for example
 * rebuilding the default sequence and visibility when the segment count changes. Load subscribes
 * to the static Activated and Expired events of the export connector settings, and FormClosing
 * removes both handlers.
 */
using DevExpress.XtraEditors;
using Kofax.Eclipse.Base;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CB_FoldedFormSplitter.Dialog
{
    public partial class SetupDialog : XtraForm
    {
        /// <summary>
        /// Captured from the form's Text in SetupDialog_Load, so it holds whatever caption the form
        /// had when it was first shown.
        /// </summary>
        private string m_CaptionFormat;

        // Exporters:
        private readonly IList<IExporter> m_Exporters;

        private readonly IJob m_Job;
        private readonly IDictionary<string, string> m_ReleaseData;
        private readonly IApplication m_LicenseData;

        // Export Connector Section
        private IDictionary<Guid, byte[]> m_ConnectorSettings;

        /// <summary>
        /// Ordered list of the segment pictures making up the output sequence. Sequence converts it
        /// to (index, side) points. Several handlers replace it with a new list rather than
        /// clearing it, and then call RefreshSequence.
        /// </summary>
        private List<PictureEdit> m_Sequence;
        /// <summary>
        /// Filled in the constructor with 20 resource images, while each side has 10 segment
        /// pictures.
        /// </summary>
        private readonly System.Drawing.Image[] m_Numbers;
        /// <summary>
        /// Entry i is the front picture for segment i + 1. It is parallel to m_DeleteFront, and to
        /// m_ImageBack and m_DeleteBack for the back side, so one index addresses the same segment
        /// in all four arrays.
        /// </summary>
        private readonly PictureEdit[] m_ImageFront;
        private readonly ComboBoxEdit[] m_DeleteFront;


        private readonly PictureEdit[] m_ImageBack;
        private readonly ComboBoxEdit[] m_DeleteBack;

        private bool m_Toggle;

        private System.ComponentModel.IContainer components;
        private LabelControl lblAddRightBorderUnit;
        private LabelControl lblAddRightBorder;
        private LabelControl lblAddLeftBorderUnit;
        private LabelControl lblAddLeftBorder;
        private SpinEdit txtAddRightBorder;
        private SimpleButton btnStartSequence;
        private SpinEdit txtAddLeftBorder;
        private PictureEdit tipEdges;
        private PictureEdit btnBackSeg6;
        private PictureEdit btnBackSeg5;
        private PictureEdit btnBackSeg4;
        private PictureEdit btnBackSeg3;
        private PictureEdit btnBackSeg2;
        private PictureEdit btnBackSeg1;
        private PictureEdit btnFrontSeg6;
        private PictureEdit btnFrontSeg5;
        private PictureEdit btnFrontSeg4;
        private PictureEdit btnFrontSeg3;
        private PictureEdit btnFrontSeg2;
        private PictureEdit btnFrontSeg1;
        private LabelControl lblFront;
        private ComboBoxEdit lstSegments;
        private SpinEdit txtCropRightBorder;
        private LabelControl lblCropRightBorderUnit;
        private LabelControl lblCropRightBorder;
        private SpinEdit txtCropLeftBorder;
        private LabelControl lblCropLeftBorderUnit;
        private LabelControl lblCropLeftBorder;
        private LabelControl lblSegments;
        private LabelControl lblSplitCount;
        private LabelControl lblBack;
        private RadioGroup radEdges;
        private PictureEdit imgBackRightEdge;
        private PictureEdit imgBackLeftEdge;
        private PictureEdit imgFrontRightEdge;
        private PictureEdit imgFrontLeftEdge;
        private LabelControl lblHeightMax;
        private LabelControl lblHeightMinUnit;
        private LabelControl lblWidthMin;
        private SpinEdit txtHeightMin;
        private RadioGroup radImages;
        private LabelControl lblHeightMaxUnit;
        private LabelControl lblWidthMaxUnit;
        private SimpleButton btnActivate;
        private SimpleButton btnCancel;
        private SimpleButton btnOK;
        private LabelControl lblWidthMinUnit;
        private TextEdit txtImageList;
        private SpinEdit txtWidthMin;
        private SpinEdit txtWidthMax;
        private SimpleButton btnSubExportSetup;
        private System.Windows.Forms.Timer timerFlashingCropLeftEdge;
        private System.Windows.Forms.Timer timerFlashingCropRightEdge;
        private System.Windows.Forms.Timer timerFlashingAddLeftEdge;
        private SpinEdit txtHeightMax;
        private LabelControl lblWidthMax;
        private CheckEdit chkOfSize;
        private PictureEdit tipImages;
        private LabelControl lblSelect;
        private LabelControl lblHeightMin;
        private System.Windows.Forms.Timer timerFlashingAddRightEdge;
        private ComboBoxEdit lstConnector;
        private ComboBoxEdit lstFrontDelete1;
        private LabelControl lblDeleteBack;
        private TextEdit txtBlankLevel;
        private LabelControl lblDeleteFront;
        private LabelControl lblBlankLevel;
        private ComboBoxEdit lstBackDelete6;
        private ComboBoxEdit lstBackDelete5;
        private ComboBoxEdit lstBackDelete4;
        private ComboBoxEdit lstBackDelete3;
        private ComboBoxEdit lstBackDelete2;
        private ComboBoxEdit lstBackDelete1;
        private ComboBoxEdit lstFrontDelete6;
        private ComboBoxEdit lstFrontDelete5;
        private ComboBoxEdit lstFrontDelete4;
        private ComboBoxEdit lstFrontDelete3;
        private ComboBoxEdit lstFrontDelete2;
        private RadioGroup radExport;
        private PictureEdit tipSetup;
        private CheckEdit chkResolution;
        private ComboBoxEdit lstResolution;
        private CheckEdit chkEdges;
        private LabelControl lblType;
        private LabelControl lblMode;
        private DevExpress.XtraTab.XtraTabControl tab;
        private DevExpress.XtraTab.XtraTabPage tabSelection;
        private DevExpress.XtraTab.XtraTabPage tabSplit;
        private DevExpress.XtraTab.XtraTabPage tabImageProcessing;
        private DevExpress.XtraTab.XtraTabPage tabExport;
        private PictureEdit tipBlankLevel;
        private PictureEdit tipSequence;
        private ComboBoxEdit lstBackDelete10;
        private ComboBoxEdit lstBackDelete9;
        private ComboBoxEdit lstBackDelete8;
        private ComboBoxEdit lstBackDelete7;
        private ComboBoxEdit lstFrontDelete10;
        private ComboBoxEdit lstFrontDelete9;
        private ComboBoxEdit lstFrontDelete8;
        private ComboBoxEdit lstFrontDelete7;
        private PictureEdit btnBackSeg10;
        private PictureEdit btnBackSeg9;
        private PictureEdit btnFrontSeg7;
        private PictureEdit btnBackSeg8;
        private PictureEdit btnFrontSeg8;
        private PictureEdit btnBackSeg7;
        private PictureEdit btnFrontSeg9;
        private PictureEdit btnFrontSeg10;
        private DevExpress.Utils.ToolTipController toolTipController;
        private ComboBoxEdit lstImageProcessing;
        private LabelControl lblOverlapUnit;
        private LabelControl lblOverlap;
        private SpinEdit txtOverlap;
        private PictureEdit tipImageProcessing;

        #region Properties

        /// <summary>
        /// Casts the radio index straight to the enum, so the order of the radImages items must
        /// match the enum's numeric values.
        /// </summary>
        internal ImageSelection ImageSelection
        {
            get { return (ImageSelection)radImages.SelectedIndex; }
            set { radImages.SelectedIndex = (int)value; }
        }

        internal string ImageList
        {
            // The text is trimmed, so a value made only of spaces reads as empty.
            // txtImageList_EditValueChanged relies on this when it decides whether to switch the
            // selection mode.
            get { return txtImageList.Text.Trim(); }
            set { txtImageList.Text = value; }
        }

        internal bool OfSize
        {
            get { return chkOfSize.Checked; }
            set { chkOfSize.Checked = value; }
        }

        internal System.Drawing.SizeF MinimumCm
        {
            // The spin edits hold values in the display unit (the unit labels become "in" in
            // non-metric regions). The getter converts each value to centimetres through
            // LocalToCm, and the setter converts back through CmToLocal.
            get { return new System.Drawing.SizeF(GALRANIA.Common.Utilities.LocalToCm(txtWidthMin.Value), GALRANIA.Common.Utilities.LocalToCm(txtHeightMin.Value)); }
            set
            {
                txtWidthMin.Value = GALRANIA.Common.Utilities.CmToLocal(value.Width);
                txtHeightMin.Value = GALRANIA.Common.Utilities.CmToLocal(value.Height);
            }
        }

        internal System.Drawing.SizeF MaximumCm
        {
            get { return new System.Drawing.SizeF(GALRANIA.Common.Utilities.LocalToCm(txtWidthMax.Value), GALRANIA.Common.Utilities.LocalToCm(txtHeightMax.Value)); }
            set
            {
                txtWidthMax.Value = GALRANIA.Common.Utilities.CmToLocal(value.Width);
                txtHeightMax.Value = GALRANIA.Common.Utilities.CmToLocal(value.Height);
            }
        }

        internal bool OfResolution
        {
            get { return chkResolution.Checked; }
            set { chkResolution.Checked = value; }
        }

        internal int Resolution
        {
            // Parses the combo's text, so text that is not an integer makes Convert.ToInt32 throw
            // a FormatException.
            get { return Convert.ToInt32(lstResolution.Text); }
            set { lstResolution.Text = value.ToString(); }
        }

        internal bool ChangeEdges
        {
            get { return chkEdges.Checked; }
            set { chkEdges.Checked = value; }
        }

        internal int Edges
        {
            get { return radEdges.SelectedIndex; }
            // The setter folds any value onto the two edge options: 0 and 2 select index 0, and 1
            // and 3 select index 1.
            set { radEdges.SelectedIndex = value % 2; }
        }

        internal float CropLeftBorderCm
        {
            get { return GALRANIA.Common.Utilities.LocalToCm(txtCropLeftBorder.Value); }
            set { txtCropLeftBorder.Value = GALRANIA.Common.Utilities.CmToLocal(value); }
        }

        internal float CropRightBorderCm
        {
            get { return GALRANIA.Common.Utilities.LocalToCm(txtCropRightBorder.Value); }
            set { txtCropRightBorder.Value = GALRANIA.Common.Utilities.CmToLocal(value); }
        }

        internal float AddLeftBorderCm
        {
            get { return GALRANIA.Common.Utilities.LocalToCm(txtAddLeftBorder.Value); }
            set { txtAddLeftBorder.Value = GALRANIA.Common.Utilities.CmToLocal(value); }
        }

        internal float AddRightBorderCm
        {
            get { return GALRANIA.Common.Utilities.LocalToCm(txtAddRightBorder.Value); }
            set { txtAddRightBorder.Value = GALRANIA.Common.Utilities.CmToLocal(value); }
        }

        internal int Segments
        {
            // The segment list starts at two segments, so index 0 means 2 and index 8 means 10.
            // The setter subtracts 2, so Segments = 4 selects index 2.
            get { return lstSegments.SelectedIndex + 2; }
            set { lstSegments.SelectedIndex = value - 2; }
        }

        internal List<System.Drawing.Point> Sequence
        {
            get
            {
                // Each picture in m_Sequence is looked up in the front array and then in the back
                // array. Its position i becomes X and its side becomes Y (0 for front, 1 for
                // back). For example, [front seg 3, back seg 1] yields (2,0),(0,1).
                List<System.Drawing.Point> sequence = new List<System.Drawing.Point>();
                int i;
                foreach (PictureEdit sequencePicture in m_Sequence)
                {
                    for (i = 0; i < m_ImageFront.Length; i++)
                    {
                        if (sequencePicture.Equals(m_ImageFront[i]))
                        {
                            // frontside
                            sequence.Add(new System.Drawing.Point(i, 0));
                            break;
                        }
                    }

                    for (i = 0; i < m_ImageBack.Length; i++)
                    {
                        if (sequencePicture.Equals(m_ImageBack[i]))
                        {
                            // backside
                            sequence.Add(new System.Drawing.Point(i, 1));
                            break;
                        }
                    }
                }

                return sequence;
            }
            set
            {
                // Starts from an empty list and calls RefreshSequence before appending, so the
                // given points replace any earlier sequence rather than extending it.
                m_Sequence = new List<PictureEdit>();
                RefreshSequence();
                foreach (System.Drawing.Point sequencePoint in value)
                {
                    // Y == 0 picks the front picture and any other Y picks the back one, so X must
                    // be a valid index (0 to 9) into those arrays.
                    SequenceAppend(sequencePoint.Y == 0 ? m_ImageFront[sequencePoint.X] : m_ImageBack[sequencePoint.X]);
                }
            }
        }

        internal float OverlapCm
        {
            get { return GALRANIA.Common.Utilities.LocalToCm(txtOverlap.Value); }
            set { txtOverlap.Value = GALRANIA.Common.Utilities.CmToLocal(value); }
        }

        internal int[,] Delete
        {
            get
            {
                // Always returns a 2 x 10 array: row 0 holds front flags and row 1 holds back
                // flags. All ten columns are read, including those hidden for segments beyond
                // Segments, and each entry is the combo index (0 = No, 1 = Always, 2 = If blank).
                int[,] delete = new int[2, 10];
                for (int i = 0; i < m_DeleteFront.Length; i++)
                {
                    delete[0, i] = m_DeleteFront[i].SelectedIndex;
                    delete[1, i] = m_DeleteBack[i].SelectedIndex;
                }

                return delete;
            }
            set
            {
                // Writes only the first Segments columns, limited also by the array's width.
                // Segments therefore has to be set before Delete, and a later segment-count change
                // that runs lstSegments_SelectedIndexChanged resets these flags to 0.
                for (int i = 0; i < value.GetLength(1) && i < Segments; i++)
                {
                    m_DeleteFront[i].SelectedIndex = value[0, i];
                    m_DeleteBack[i].SelectedIndex = value[1, i];
                }
            }
        }

        internal int BlankLevel
        {
            // Kept as text in a TextEdit and parsed on read, so text that is not an integer makes
            // Convert.ToInt32 throw. The constructor seeds it with 5500.
            get { return Convert.ToInt32(txtBlankLevel.Text); }
            set { txtBlankLevel.Text = value.ToString(); }
        }

        internal ImageProcessing ImageProcessing
        {
            // Like ImageSelection, this maps the combo index directly to enum values, so the item
            // order must match the enum.
            get { return (ImageProcessing)lstImageProcessing.SelectedIndex; }
            set { lstImageProcessing.SelectedIndex = (int)value; }
        }

        internal bool ShowSegments
        {
            // Index 0 of radExport means true, and any other index means false. The setter writes
            // only 0 or 1.
            get { return radExport.SelectedIndex == 0; }
            set { radExport.SelectedIndex = value ? 0 : 1; }
        }

        /// <summary>
        /// Export Connector Section
        /// </summary>
        internal Guid Connector
        {
            // Casts the selected item to ConnectorInfo and reads its Guid, so an item must be
            // selected when this is read.
            get { return ((GALRANIA.Common.ConnectorInfo)lstConnector.SelectedItem).Guid; }
            set
            {
                // Selects the first listed connector whose Guid equals the value. If none matches,
                // the current selection stays as it is.
                foreach (
                    GALRANIA.Common.ConnectorInfo connectorInfo in lstConnector.Properties.Items)
                {
                    if (connectorInfo.Guid.Equals(value))
                    {
                        lstConnector.SelectedItem = connectorInfo;
                        break;
                    }
                }
            }
        }

        internal IDictionary<Guid, byte[]> ConnectorSettings
        {
            // Stores and returns the caller's dictionary reference as is, so the dialog and its
            // caller share one instance.
            get { return m_ConnectorSettings; }
            set { m_ConnectorSettings = value; }
        }

        #endregion Properties

        internal SetupDialog(IList<IExporter> exporters, IJob job, IDictionary<string, string> releaseData,IApplication licenseData)
        {
            // Must come first, because the arrays built below hold the designer-created controls
            // that this call instantiates.
            InitializeComponent();

            m_Exporters = exporters;
            m_Job = job;
            m_ReleaseData = releaseData;
            m_LicenseData = licenseData;

            // Initializing images and delete lists
            m_Sequence = new List<PictureEdit>();

            int i;

            // Segment number images
            m_Numbers = new System.Drawing.Image[20] 
            {
                Properties.Resources.Seg01, Properties.Resources.Seg02, Properties.Resources.Seg03, Properties.Resources.Seg04, Properties.Resources.Seg05, 
                Properties.Resources.Seg06, Properties.Resources.Seg07, Properties.Resources.Seg08, Properties.Resources.Seg09, Properties.Resources.Seg10, 
                Properties.Resources.Seg11, Properties.Resources.Seg12, Properties.Resources.Seg13, Properties.Resources.Seg14, Properties.Resources.Seg15, 
                Properties.Resources.Seg16, Properties.Resources.Seg17, Properties.Resources.Seg18, Properties.Resources.Seg19, Properties.Resources.Seg20,                
            };

            // Segment image and delete lists
            m_ImageFront = new PictureEdit[10]
            {
                btnFrontSeg1, btnFrontSeg2, btnFrontSeg3, btnFrontSeg4, btnFrontSeg5,
                btnFrontSeg6, btnFrontSeg7, btnFrontSeg8, btnFrontSeg9, btnFrontSeg10,
            };
            // Each delete combo shares its index with the segment picture in the matching image
            // array, and the handlers and properties depend on that alignment.
            m_DeleteFront = new ComboBoxEdit[10]
            {
                lstFrontDelete1, lstFrontDelete2, lstFrontDelete3, lstFrontDelete4, lstFrontDelete5,
                lstFrontDelete6, lstFrontDelete7, lstFrontDelete8, lstFrontDelete9, lstFrontDelete10,
            };

            m_ImageBack = new PictureEdit[10]
            {
                btnBackSeg1, btnBackSeg2, btnBackSeg3, btnBackSeg4, btnBackSeg5,
                btnBackSeg6, btnBackSeg7, btnBackSeg8, btnBackSeg9, btnBackSeg10,
            };
            m_DeleteBack = new ComboBoxEdit[10]
            {
                lstBackDelete1, lstBackDelete2, lstBackDelete3, lstBackDelete4, lstBackDelete5,
                lstBackDelete6, lstBackDelete7, lstBackDelete8, lstBackDelete9, lstBackDelete10,
            };

            // Checking the region setting in order to load corresponding unit strings
            if (!System.Globalization.RegionInfo.CurrentRegion.IsMetric)
            {
                // Imperial system						
                foreach (LabelControl unit in new LabelControl[] {
                    lblWidthMinUnit, lblWidthMaxUnit, lblHeightMinUnit, lblHeightMaxUnit, 
                    lblCropLeftBorderUnit, lblCropRightBorderUnit, lblAddLeftBorderUnit, lblAddRightBorderUnit, lblOverlapUnit })
                {
                    // Only non-metric regions change the unit labels. In metric regions they keep
                    // their designer text.
                    unit.Text = "in";
                }
            }

            // Loading other lists' content
            for (i = 2; i <= 10; i++)
            {
                // Adding separation space to segment number as a prefix
                lstSegments.Properties.Items.Add(string.Format("     {0:D2}", i));
            }
            // Every delete combo gets the same three options, so index 0 = No, 1 = Always and 2 =
            // If blank for every segment and side, which is the encoding used by Delete.
            for (i = 0; i < m_DeleteFront.Length; i++)
            {
                m_DeleteFront[i].Properties.Items.AddRange(new object[] { "No", "Always", "If blank" });
                m_DeleteBack[i].Properties.Items.AddRange(new object[] { "No", "Always", "If blank" });
            }

            // Add connectors in correct order.
            foreach (GALRANIA.Common.ConnectorInfo connectorInfo in GALRANIA.Common.Utilities.LoadConnectorInfo(ExportConnector.StringId))
            {
                // Connectors are added in the order LoadConnectorInfo returns them, and the
                // Connector property selects among these items by Guid.
                lstConnector.Properties.Items.Add(connectorInfo);
            }

            // Gives the first front delete combo an initial choice of No. Because this changes its
            // index, it can raise lstFrontDelete1_SelectedIndexChanged, which calls ListSelect for
            // segment 0.
            lstFrontDelete1.SelectedIndex = 0;
            // Uses the property, so the default is stored as the text "5500".
            BlankLevel = 5500;
        }

        private void SetupDialog_Load(object sender, EventArgs e)
        {
            // Keeps the caption as it stood before any other code in this handler changes the
            // form.
            m_CaptionFormat = Text;

            // These are static events, so they keep a reference to this form until FormClosing
            // removes the handlers. Subscribing happens before InitExportConnectorSettings runs.
            GALRANIA.Common.ExportConnectorSettings.Activated += OnActivated;
            GALRANIA.Common.ExportConnectorSettings.Expired += OnExpired;

            InitExportConnectorSettings();
        }

        private void SetupDialog_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Mirrors the subscriptions made in SetupDialog_Load, so that the static events stop
            // holding this form once it closes.
            GALRANIA.Common.ExportConnectorSettings.Activated -= OnActivated;
            GALRANIA.Common.ExportConnectorSettings.Expired -= OnExpired;
        }

        private void radImages_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Choosing any mode other than ImageList clears the list text. The resulting
            // EditValueChanged sees an empty list and leaves the mode alone, so the two handlers
            // do not loop.
            if (ImageSelection.ImageList != ImageSelection)
            {
                ImageList = string.Empty;
            }
        }

        private void txtImageList_EditValueChanged(object sender, EventArgs e)
        {
            // Typing any non-blank text switches the mode to ImageList. Whitespace alone does not,
            // because ImageList trims.
            if (ImageList.Length != 0)
            {
                ImageSelection = ImageSelection.ImageList;
            }
        }

        private void chkOfSize_CheckedChanged(object sender, EventArgs e)
        {
            // Reads the sender's state and enables or disables all twelve size labels, spin edits
            // and unit labels together.
            bool ofSize = ((DevExpress.XtraEditors.CheckEdit)sender).Checked;
            foreach (Control control in new Control[] { lblWidthMin, txtWidthMin, lblWidthMinUnit, lblWidthMax, txtWidthMax, lblWidthMaxUnit, lblHeightMin, txtHeightMin, lblHeightMinUnit, lblHeightMax, txtHeightMax, lblHeightMaxUnit })
            {
                control.Enabled = ofSize;
            }
        }

        private void chkResolution_CheckedChanged(object sender, EventArgs e)
        {
            bool ofResolution = ((DevExpress.XtraEditors.CheckEdit)sender).Checked;
            // The resolution list is editable only while the resolution filter is checked.
            lstResolution.Enabled = ofResolution;
        }

        private void radEdges_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any change of edge option is passed to RefreshEdgeFields.
            RefreshEdgeFields();
        }

        private void txtCropLeftBorder_Enter(object sender, EventArgs e)
        {
            // The timer runs only while this field has focus. The matching Leave handler stops it.
            timerFlashingCropLeftEdge.Enabled = true;
        }

        private void txtCropLeftBorder_Leave(object sender, EventArgs e)
        {
            // Stopping the timer alone could leave the edge in whatever flash state the last tick
            // set, so FlashCropLeftEdge(false) is called afterwards.
            timerFlashingCropLeftEdge.Enabled = false;
            FlashCropLeftEdge(false);
        }

        private void txtCropRightBorder_Enter(object sender, EventArgs e)
        {
            timerFlashingCropRightEdge.Enabled = true;
        }

        private void txtCropRightBorder_Leave(object sender, EventArgs e)
        {
            // Same pattern as the crop-left field: stop the timer, then force the right crop edge
            // into its off state.
            timerFlashingCropRightEdge.Enabled = false;
            FlashCropRightEdge(false);
        }

        private void txtAddLeftBorder_Enter(object sender, EventArgs e)
        {
            timerFlashingAddLeftEdge.Enabled = true;
        }

        private void txtAddLeftBorder_Leave(object sender, EventArgs e)
        {
            // Stops flashing and resets the left add-border edge to its off state.
            timerFlashingAddLeftEdge.Enabled = false;
            FlashAddLeftEdge(false);
        }

        private void txtAddRightBorder_Enter(object sender, EventArgs e)
        {
            timerFlashingAddRightEdge.Enabled = true;
        }

        private void txtAddRightBorder_Leave(object sender, EventArgs e)
        {
            // Stops flashing and resets the right add-border edge to its off state.
            timerFlashingAddRightEdge.Enabled = false;
            FlashAddRightEdge(false);
        }

        private void lstSegments_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reads the count from the item text rather than the index. Leading spaces are allowed
            // by the integer parse, so "     04" gives 4.
            int segmentsCount = Convert.ToInt32(((DevExpress.XtraEditors.ComboBoxEdit)sender).Text);

            // Builds the default order: the last front segment, every back segment in order, then
            // the remaining front segments. For 3 segments this is front 3, back 1, back 2, back
            // 3, front 1, front 2, which Sequence reports as (2,0),(0,1),(1,1),(2,1),(0,0),(1,0).
            m_Sequence = new System.Collections.Generic.List<PictureEdit>();
            // Front
            SequenceAppend(m_ImageFront[segmentsCount - 1]);
            // Doublesided
            for (int i = 0; i < segmentsCount; i++)
            {
                SequenceAppend(m_ImageBack[i]);
                // Resetting deletion flags
                m_DeleteFront[i].SelectedIndex = 0;
                m_DeleteBack[i].SelectedIndex = 0;
            }
            // Reverted doublesided
            for (int i = 0; i < segmentsCount - 1; i++)
            {
                SequenceAppend(m_ImageFront[i]);
            }

            RefreshSequence();

            // Images and deletion lists: Toggle visibility
            for (int i = 1; i <= 10; i++)
            {
                // Pictures and delete combos for segments 1 to segmentsCount are shown and
                // enabled, and the rest are hidden and disabled. For example, with 4 segments,
                // indexes 0 to 3 stay active and indexes 4 to 9 are turned off.
                m_ImageFront[i - 1].Enabled = m_ImageFront[i - 1].Visible = m_DeleteFront[i - 1].Enabled = m_DeleteFront[i - 1].Visible =
                m_ImageBack[i - 1].Enabled = m_ImageBack[i - 1].Visible = m_DeleteBack[i - 1].Enabled = m_DeleteBack[i - 1].Visible = i <= segmentsCount;
            }

            // Edge images: Move to new location
            imgFrontRightEdge.Location = m_ImageFront[segmentsCount - 1].Location + new System.Drawing.Size(m_ImageFront[segmentsCount - 1].Width - 1, 0);
            // Places each right-edge image against the right side of the last visible segment,
            // offset by Width - 1 so it overlaps that picture by one pixel. The back edge is
            // placed the same way as the front one.
            imgBackRightEdge.Location = m_ImageBack[segmentsCount - 1].Location + new System.Drawing.Size(m_ImageBack[segmentsCount - 1].Width - 1, 0);
        }

        private void btnStartSequence_Click(object sender, EventArgs e)
        {
            // Empties the sequence so the user can build a new order one segment at a time.
            // RefreshSequence is called to update the display of the empty sequence.
            m_Sequence = new System.Collections.Generic.List<PictureEdit>();

            RefreshSequence();
        }

        #region Segment Image Buttons

        private void btnFrontSeg1_Click(object sender, EventArgs e)
        {
            // Each front segment handler passes the front arrays and its zero-based segment index
            // to ButtonClick. For example, the segment 1 handler passes index 0.
            ButtonClick(m_ImageFront, m_DeleteFront, 0);
        }

        private void btnFrontSeg2_Click(object sender, EventArgs e)
        {
            ButtonClick(m_ImageFront, m_DeleteFront, 1);
        }
        private void btnFrontSeg3_Click(object sender, EventArgs e)
        {
            ButtonClick(m_ImageFront, m_DeleteFront, 2);
        }
        private void btnFrontSeg4_Click(object sender, EventArgs e)
        {
            ButtonClick(m_ImageFront, m_DeleteFront, 3);
        }
        private void btnFrontSeg5_Click(object sender, EventArgs e)
        {
            ButtonClick(m_ImageFront, m_DeleteFront, 4);
        }
        private void btnFrontSeg6_Click(object sender, EventArgs e)
        {
            ButtonClick(m_ImageFront, m_DeleteFront, 5);
        }
        private void btnFrontSeg7_Click(object sender, EventArgs e)
        {
            ButtonClick(m_ImageFront, m_DeleteFront, 6);
        }
        private void btnFrontSeg8_Click(object sender, EventArgs e)
        {
            ButtonClick(m_ImageFront, m_DeleteFront, 7);
        }
        private void btnFrontSeg9_Click(object sender, EventArgs e)
        {
            ButtonClick(m_ImageFront, m_DeleteFront, 8);
        }
        private void btnFrontSeg10_Click(object sender, EventArgs e)
        {
            ButtonClick(m_ImageFront, m_DeleteFront, 9);
        }

        private void lstFrontDelete1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each front delete combo handler calls ListSelect with the front arrays and the
            // zero-based index of its segment.
            ListSelect(m_ImageFront, m_DeleteFront, 0);
        }
        private void lstFrontDelete2_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListSelect(m_ImageFront, m_DeleteFront, 1);
        }
        private void lstFrontDelete3_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListSelect(m_ImageFront, m_DeleteFront, 2);
        }
        private void lstFrontDelete4_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListSelect(m_ImageFront, m_DeleteFront, 3);
        }
        private void lstFrontDelete5_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListSelect(m_ImageFront, m_DeleteFront, 4);
        }
        private void lstFrontDelete6_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListSelect(m_ImageFront, m_DeleteFront, 5);
        }
        private void lstFrontDelete7_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListSelect(m_ImageFront, m_DeleteFront, 6);
        }
        private void lstFrontDelete8_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListSelect(m_ImageFront, m_DeleteFront, 7);
        }
        private void lstFrontDelete9_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListSelect(m_ImageFront, m_DeleteFront, 8);
        }
        private void lstFrontDelete10_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListSelect(m_ImageFront, m_DeleteFront, 9);
        }

        private void btnBackSeg1_Click(object sender, EventArgs e)
        {
            // Back segment handlers call ButtonClick the same way, but with the back picture and
            // delete arrays.
            ButtonClick(m_ImageBack, m_DeleteBack, 0);
        }

        private void btnBackSeg2_Click(object sender, EventArgs e)
        {
            ButtonClick(m_ImageBack, m_DeleteBack, 1);
        }
        private void btnBackSeg3_Click(object sender, EventArgs e)
        {
            ButtonClick(m_ImageBack, m_DeleteBack, 2);
        }

        #endregion Segment Image Buttons
    }
}
