/*
 * Runs the interactive side of a setup form for splitting scanned pages into segments. Buttons and
 * drop-downs on the front and back sides maintain m_Sequence, the ordered list of segment previews
 * that are kept. RefreshSequence redraws every preview from that list: kept segments are numbered
 * in order and the rest are marked deleted. Edge options enable fields and colour four edge
 * previews, and timers flash those previews by flipping the shared m_Toggle. The OK handler
 * validates the settings and, on failure, moves to the offending tab and field and shows the
 * message instead of closing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Kofax.Eclipse.Base;
using DevExpress.XtraEditors;
using GALRANIA.Common;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace CB_FoldedFormSplitter.Dialog
{
  public partial class SetupDialog : XtraForm
  {
    #region Segmentation buttons
    //-------------------------------------------------------------------------

    private void btnBackSeg4_Click(object sender, EventArgs e) { ButtonClick(m_ImageBack, m_DeleteBack, 3); }
    /// <summary>
    /// Each back-side button passes its zero-based slot, so button N acts on element N-1 of
    /// m_ImageBack and m_DeleteBack.
    /// </summary>
    private void btnBackSeg5_Click(object sender, EventArgs e) { ButtonClick(m_ImageBack, m_DeleteBack, 4); }
    private void btnBackSeg6_Click(object sender, EventArgs e) { ButtonClick(m_ImageBack, m_DeleteBack, 5); }
    private void btnBackSeg7_Click(object sender, EventArgs e) { ButtonClick(m_ImageBack, m_DeleteBack, 6); }
    private void btnBackSeg8_Click(object sender, EventArgs e) { ButtonClick(m_ImageBack, m_DeleteBack, 7); }
    private void btnBackSeg9_Click(object sender, EventArgs e) { ButtonClick(m_ImageBack, m_DeleteBack, 8); }
    private void btnBackSeg10_Click(object sender, EventArgs e) { ButtonClick(m_ImageBack, m_DeleteBack, 9); }

    /// <summary>
    /// Each back-side drop-down passes its zero-based slot to ListSelect, which re-syncs the
    /// sequence with the chosen option.
    /// </summary>
    private void lstBackDelete1_SelectedIndexChanged(object sender, EventArgs e) { ListSelect(m_ImageBack, m_DeleteBack, 0); }
    private void lstBackDelete2_SelectedIndexChanged(object sender, EventArgs e) { ListSelect(m_ImageBack, m_DeleteBack, 1); }
    private void lstBackDelete3_SelectedIndexChanged(object sender, EventArgs e) { ListSelect(m_ImageBack, m_DeleteBack, 2); }
    private void lstBackDelete4_SelectedIndexChanged(object sender, EventArgs e) { ListSelect(m_ImageBack, m_DeleteBack, 3); }
    private void lstBackDelete5_SelectedIndexChanged(object sender, EventArgs e) { ListSelect(m_ImageBack, m_DeleteBack, 4); }
    private void lstBackDelete6_SelectedIndexChanged(object sender, EventArgs e) { ListSelect(m_ImageBack, m_DeleteBack, 5); }
    private void lstBackDelete7_SelectedIndexChanged(object sender, EventArgs e) { ListSelect(m_ImageBack, m_DeleteBack, 6); }
    private void lstBackDelete8_SelectedIndexChanged(object sender, EventArgs e) { ListSelect(m_ImageBack, m_DeleteBack, 7); }
    private void lstBackDelete9_SelectedIndexChanged(object sender, EventArgs e) { ListSelect(m_ImageBack, m_DeleteBack, 8); }
    private void lstBackDelete10_SelectedIndexChanged(object sender, EventArgs e) { ListSelect(m_ImageBack, m_DeleteBack, 9); }

    /// <summary>
    /// Clicking a segment first clears a drop-down at index 1 (the value RefreshSequence sets for
    /// segments left out) back to 0. It then moves the segment to the end of the sequence, so
    /// clicks set the numbering order.
    /// </summary>
    private void ButtonClick(PictureEdit[] picture, ComboBoxEdit[] dropDown, Int32 index)
    {
      if (1 == dropDown[index].SelectedIndex)
      {
        dropDown[index].SelectedIndex = 0;
      }
      SequenceAppend(picture[index]);
    }

    /// <summary>
    /// Resyncs only when the sequence and the drop-down disagree. Odd indices count as deleted. For
    /// example, choosing index 2 for a segment not in m_Sequence gives reverse true and deleted
    /// false, so the segment is appended and gets the next number. Index 1 on a listed segment
    /// removes it.
    /// </summary>
    private void ListSelect(PictureEdit[] picture, ComboBoxEdit[] dropDown, Int32 index)
    {
      bool reverse = !m_Sequence.Contains(picture[index]);
      bool deleted = (1 == dropDown[index].SelectedIndex % 2);
      if (reverse != deleted)
      {
        ReSequence(picture[index], (1 == dropDown[index].SelectedIndex));
      }

      EnableFileSize();
    }

    /// <summary>
    /// Enables the blank-level label and box when at least one front or back drop-down is at index
    /// 2, the "If blank" option.
    /// </summary>
    private void EnableFileSize()
    {
      bool enabled = false;
      foreach (ComboBoxEdit cb in m_DeleteFront)
      {
        if (2 == cb.SelectedIndex) //If blank
        {
          enabled = true;
        }
      }
      foreach (ComboBoxEdit cb in m_DeleteBack)
      {
        if (2 == cb.SelectedIndex) //If blank
        {
          enabled = true;
        }
      }
      lblBlankLevel.Enabled = txtBlankLevel.Enabled = enabled;
    }

    #endregion

    #region Export Setup

    /// <summary>
    /// Rebuilds the export script from the stored settings and runs its own setup. It then writes
    /// the script's state back into m_ConnectorSettings by reference, so changes survive only
    /// through that serialization.
    /// </summary>
    private void btnSubExportSetup_Click(object sender, EventArgs e)
    {
      IReleaseScript2 script = Utilities.DeserializeConnector(this.Connector, m_ConnectorSettings);
      script.Setup(m_Exporters, m_Job, m_ReleaseData, m_LicenseData);
      Utilities.SerializeConnector(script, ref m_ConnectorSettings);
    }

    #endregion

    #region Events

    /// <summary>
    /// The early returns match InitExportConnectorSettings: the dialog opens only when express
    /// activation is allowed and the product is not yet activated or is expiring.
    /// </summary>
    private void btnActivate_Click(object sender, EventArgs e)
    {
      if (!ExportConnectorSettings.Instance.ExpressActivated)
      {
        return;
      }
      else if (ExportConnectorSettings.Instance.IsActivated && !ExportConnectorSettings.Instance.IsExpiring)
      {
        return;
      }
      ActivationDialog dialog = new ActivationDialog(m_LicenseData);
      dialog.ActivationCode = ExportConnectorSettings.Instance.ActivationCode;
      dialog.ShowDialog();
    }

    private void btnOK_Click(object sender, EventArgs e)
    {
      // Starts from None so that a failed check below leaves the form open. Only the last
      // statement of the try sets OK.
      this.DialogResult = DialogResult.None;

      try
      {
        // When an explicit image list is chosen, its tab and text box are brought forward first,
        // so any exception from NumberList.Validate is reported with the list already in focus.
        if (ImageSelection.ImageList == this.ImageSelection)
        {
          this.tab.SelectedTabPage = this.tabSelection;
          this.txtImageList.Focus();
          NumberList.Validate(ImageList);
        }

        if (OfSize)
        {
          if (0 >= this.MaximumCm.Width)
          {
            this.tab.SelectedTabPage = this.tabSelection;
            this.txtWidthMax.Focus();
            throw new Exception("Invalid maximum width.");
          }
          if (this.MinimumCm.Width >= this.MaximumCm.Width)
          {
            this.tab.SelectedTabPage = this.tabSelection;
            this.txtWidthMin.Focus();
            throw new Exception("The minimum width must be smaller than the maximum width.");
          }

          if (0 >= this.MaximumCm.Height)
          {
            this.tab.SelectedTabPage = this.tabSelection;
            this.txtHeightMax.Focus();
            throw new Exception("Invalid maximum height.");
          }
          if (this.MinimumCm.Height >= this.MaximumCm.Height)
          {
            this.tab.SelectedTabPage = this.tabSelection;
            this.txtHeightMin.Focus();
            throw new Exception("The minimum height must be smaller than the maximum height.");
          }

          // Edges value 0 is the crop mode, the only mode whose borders are checked here. Each
          // border, and their sum, must stay below the minimum width. For example, a minimum width
          // of 20 with borders of 8 and 12 fails the sum check, because 20 >= 20.
          if (this.ChangeEdges)
          {
            if (0 == this.Edges)
            {
              if (this.CropLeftBorderCm >= this.MinimumCm.Width)
              {
                this.tab.SelectedTabPage = this.tabSelection;
                this.txtCropLeftBorder.Focus();
                throw new Exception("The left border must be smaller than the minimum width.");
              }
              if (this.CropRightBorderCm >= this.MinimumCm.Width)
              {
                this.tab.SelectedTabPage = this.tabSelection;
                this.txtCropRightBorder.Focus();
                throw new Exception("The right border must be smaller than the minimum width.");
              }
              if ((this.CropLeftBorderCm + this.CropRightBorderCm) >= this.MinimumCm.Width)
              {
                this.tab.SelectedTabPage = this.tabSelection;
                this.txtCropLeftBorder.Focus();
                throw new Exception("The left and right borders together must be smaller than the minimum width.");
              }
            }
          }
        }

        // With segments shown, at least one Delete value must equal 2 ("If blank"). Otherwise the
        // sequence must still hold at least one kept segment.
        if (this.ShowSegments)
        {
          Int32 count = 0;
          foreach (Int32 value in this.Delete)
          {
            if (2 == value) //If blank
            {
              count++;
            }
          }
          if (0 == count)
          {
            this.tab.SelectedTabPage = this.tabSplit;
            throw new Exception("When 'Setup' export mode is enabled, at lease one segment must be deleted 'If blank'.");
          }
        }
        else
        {
          if (0 == m_Sequence.Count)
          {
            this.tab.SelectedTabPage = this.tabSplit;
            this.lstFrontDelete1.Focus();
            throw new Exception("At least one segment should not be always deleted.");
          }
        }

        this.DialogResult = DialogResult.OK;
      }
      catch (Exception ex)
      {
        XtraMessageBox.Show(ex.Message, this.Text);
      }
    }

    /// <summary>
    /// All four timers share m_Toggle, so each tick inverts the last state written by any flash
    /// method.
    /// </summary>
    private void timerFlashingCropLeftEdge_Tick(object sender, EventArgs e) { FlashCropLeftEdge(!m_Toggle); }
    private void timerFlashingCropRightEdge_Tick(object sender, EventArgs e) { FlashCropRightEdge(!m_Toggle); }
    private void timerFlashingAddLeftEdge_Tick(object sender, EventArgs e) { FlashAddLeftEdge(!m_Toggle); }
    private void timerFlashingAddRightEdge_Tick(object sender, EventArgs e) { FlashAddRightEdge(!m_Toggle); }

    /// <summary>
    /// Only the second export choice (index 1) enables the connector type, list and sub-setup
    /// button.
    /// </summary>
    private void radExport_SelectedIndexChanged(object sender, EventArgs e)
    {
      var enabled = (1 == this.radExport.SelectedIndex);
      foreach (Control control in new Control[] { this.lblType, this.lstConnector, this.btnSubExportSetup })
      {
        control.Enabled = enabled;
      }
    }

    private void chkEdges_CheckedChanged(object sender, EventArgs e) { RefreshEdgeFields(); }

    #endregion

    //-------------------------------------------------------------------

    private void OnActivated(object sender, EventArgs e) { InitExportConnectorSettings(); }
    private void OnExpired(object sender, EventArgs e) { InitExportConnectorSettings(); }

    /// <summary>
    /// Called on both activation and expiry events to rebuild the button state and caption. The
    /// caption suffix is " - Trial mode" when expiring, with " (Expired)" added once expired. It is
    /// empty when activated and not expiring, and " - Demonstration mode" otherwise.
    /// </summary>
    private void InitExportConnectorSettings()
    {
      this.btnActivate.Visible = (false == ExportConnectorSettings.Instance.IsActivated
                               || ExportConnectorSettings.Instance.IsExpiring);
      this.btnActivate.Enabled = (ExportConnectorSettings.Instance.ExpressActivated && this.btnActivate.Visible);

      this.Text = string.Format(m_CaptionFormat, Utilities.GetAssemblyVersion(this.GetType())
        , ExportConnectorSettings.Instance.IsExpiring
        ? " - Trial mode" + (ExportConnectorSettings.Instance.IsExpired
          ? " (Expired)"
          : "")
        : ExportConnectorSettings.Instance.IsActivated
        ? ""
        : " - Demonstration mode");
    }

    //--------------------------------------------------------------------

    private void RefreshEdgeFields()
    {
      // Edges 0 enables the crop border boxes and 1 enables the add border boxes. When edge
      // changes are off, all of them are disabled and the four previews are hidden.
      Int32 edges = this.Edges;

      this.radEdges.Enabled = this.ChangeEdges;

      foreach (Control tb in new Control[] {
        this.txtCropLeftBorder, this.txtCropRightBorder })
      {
        tb.Enabled = (this.ChangeEdges && (0 == edges));
      }

      foreach (Control tb in new Control[] {
        this.txtAddLeftBorder, this.txtAddRightBorder })
      {
        tb.Enabled = (this.ChangeEdges && (1 == edges));
      }

      foreach (PictureEdit pe in new PictureEdit[] {
          this.imgFrontLeftEdge
        , this.imgFrontRightEdge
        , this.imgBackLeftEdge
        , this.imgBackRightEdge })
      {
        if (false == this.ChangeEdges)
        {
          pe.Visible = false;
        }
        else
        {
          pe.Visible = true;
          // Gainsboro in crop mode and White in add mode are the resting colours the flash methods
          // return to.
          pe.BackColor = 0 == edges ? Color.Gainsboro : Color.White;
          pe.Image = (0 == edges ? Properties.Resources.CropEdge : Properties.Resources.Empty);
        }
      }
    }

    /// <summary>
    /// Cropping the front's left edge highlights the back's right edge too, since the back side is
    /// paired mirror-wise. FlashCropRightEdge pairs the other two previews the same way.
    /// </summary>
    private void FlashCropLeftEdge(bool flash)
    {
      m_Toggle = flash;
      this.imgFrontLeftEdge.BackColor = this.imgBackRightEdge.BackColor
        = flash ? Color.DarkGray : Color.Gainsboro;
    }

    private void FlashCropRightEdge(bool flash)
    {
      m_Toggle = flash;
      this.imgFrontRightEdge.BackColor = this.imgBackLeftEdge.BackColor
        = flash ? Color.DarkGray : Color.Gainsboro;
    }

    /// <summary>
    /// Same pairing as the crop flash, but it rests on White to match the add-mode preview colour.
    /// </summary>
    private void FlashAddLeftEdge(bool flash)
    {
      m_Toggle = flash;
      this.imgFrontLeftEdge.BackColor = this.imgBackRightEdge.BackColor
        = flash ? Color.DarkGray : Color.White;
    }

    private void FlashAddRightEdge(bool flash)
    {
      m_Toggle = flash;
      this.imgFrontRightEdge.BackColor = this.imgBackLeftEdge.BackColor
        = flash ? Color.DarkGray : Color.White;
    }

    //-------------------------------------------------------------------------
    #region Segmentation preview samples

    private void RefreshSequence()
    {
      // Clears all twenty previews so that any image left null afterwards is known to be outside
      // the sequence.
      for (Int32 index = 1; 10 >= index; index++)
      {
        m_ImageFront[index - 1].Image = null;
        m_ImageBack[index - 1].Image = null;
      }
      for (Int32 i = 0; i < m_Sequence.Count; i++)
      {
        // Numbers follow list order and m_Numbers must hold at least as many images as m_Sequence.
        // For example, a sequence of back slot 2 then front slot 0 shows number image 0 on the
        // back and image 1 on the front.
        m_Sequence[i].Image = m_Numbers[i];
      }
      for (Int32 index = 1; 10 >= index; index++)
      {
        if (null == m_ImageFront[index - 1].Image)
        {
          m_ImageFront[index - 1].Image = Properties.Resources.SegDeleted;
          // Forcing index 1 makes the drop-down agree with the deleted state, so a ListSelect call
          // for this slot finds them consistent and changes nothing.
          m_DeleteFront[index - 1].SelectedIndex = 1;
        }
        if (null == m_ImageBack[index - 1].Image)
        {
          m_ImageBack[index - 1].Image = Properties.Resources.SegDeleted;
          m_DeleteBack[index - 1].SelectedIndex = 1;
        }
      }
    }

    private void SequenceAppend(PictureEdit image)
    {
      // Removing before adding keeps entries unique and moves a re-clicked segment to the end. For
      // example, appending A to [A,B,C] gives [B,C,A], renumbered 1 to 3.
      if (m_Sequence.Contains(image))
      {
        m_Sequence.Remove(image);
      }
      m_Sequence.Add(image);
      RefreshSequence();
    }

    private void ReSequence(PictureEdit image, bool delete)
    {
      if (delete)
      {
        SequenceRemove(image);
        return;
      }
      SequenceAppend(image);
    }

    private void SequenceRemove(PictureEdit image)
    {
      if (m_Sequence.Contains(image))
      {
        m_Sequence.Remove(image);
      }
      // Refreshes even when the image was not in the list, so the drop-downs and previews are
      // redrawn either way.
      RefreshSequence();
    }

    #endregion
    //-------------------------------------------------------------------------

    protected override void Dispose(bool disposing)
    {
      // Releases the designer's component container only on explicit disposal, then lets the base
      // form dispose of its own resources.
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
  }
}
