/*
 * Handles the canvas workspace of the card registration form: choosing which side is shown (front,
 * back or both), setting a side's background color or image, sizing the canvas, and moving or
 * resizing the selected shape from the coordinate text boxes. WorkSpace_reset writes SpaceSet and
 * CpSet. The color, image and position-label code read these to decide whether the front (1) or
 * back (2) side is affected. Canvas sizes and shape coordinates are typed in logical units and
 * scaled by zoom before being applied to the picture boxes and shapes. The coordinate handlers act
 * only on the first non-null selected-shape field, checked in the order line, rectangle, circle,
 * text, image, barcode, and then refresh visibility for all six.
 */
namespace Jalrevio.Enterprise.CARDS {
    public partial class RegNewCardForm : Jalrevio.Enterprise.BaseForms.BaseChildAuthActionExplorableForm {
        #region Workspace Setting

        /// <summary>
        /// Lays out the split container from whichever side radio is checked; if none of the three
        /// is checked, nothing changes. Front and back each hide the other panel, set SpaceSet and
        /// CpSet to 1 or 2, tint the active panel with EssentialItemColor against WhiteSmoke, and
        /// put FrontSetting or BackSetting into the status label. Dual shows both panels but leaves
        /// SpaceSet, CpSet and the status label as they were, so color and image edits keep going
        /// to the last single side chosen.
        /// </summary>
        private void WorkSpace_reset() {
            if (rdoFront.Checked == true) {
                picCanvas1.Visible = true;
                picCanvas2.Visible = false;
                sptCanvas.Panel1.Show();
                sptCanvas.Panel2.Hide();
                // Setting the splitter to the full width gives all the room to Panel1; the back
                // branch uses 0 to give it to Panel2 instead.
                sptCanvas.SplitterDistance = sptCanvas.Width;
                sptCanvas.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
                SpaceSet = 1;
                CpSet = 1;
                sptCanvas.Panel1.BackColor = Jalrevio.Enterprise.SysConstant.Colors.EssentialItemColor;
                sptCanvas.Panel2.BackColor = System.Drawing.Color.WhiteSmoke;
                lblCVSStatus.Text = FrontSetting;
            } else if (rdoBack.Checked == true) {
                picCanvas1.Visible = false;
                picCanvas2.Visible = true;
                sptCanvas.Panel1.Hide();
                sptCanvas.Panel2.Show();
                sptCanvas.SplitterDistance = 0;
                // The one-pixel margin trim depends on orientation: a canvas wider than it is tall
                // reduces the top margin to 2, while a portrait or square canvas reduces the left
                // margin.
                if (picCanvas1.Width > picCanvas1.Height) {
                    sptCanvas.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
                } else {
                    sptCanvas.Margin = new System.Windows.Forms.Padding(2, 3, 3, 3);
                }
                SpaceSet = 2;
                CpSet = 2;
                sptCanvas.Panel1.BackColor = System.Drawing.Color.WhiteSmoke;
                sptCanvas.Panel2.BackColor = Jalrevio.Enterprise.SysConstant.Colors.EssentialItemColor;
                lblCVSStatus.Text = BackSetting;
            } else if (rdoDual.Checked == true) {
                picCanvas1.Visible = true;
                picCanvas2.Visible = true;
                sptCanvas.Panel1.Show();
                sptCanvas.Panel2.Show();

                // A landscape canvas puts the splitter at half the container height, and a
                // portrait or square one at half the width. For example, a 600 by 400 container
                // gives 200 in the first case and 300 in the second, with integer division
                // dropping any odd pixel.
                if (picCanvas1.Width > picCanvas1.Height) {//Height 
                    sptCanvas.SplitterDistance = (sptCanvas.Height / 2);
                } else {
                    sptCanvas.SplitterDistance = (sptCanvas.Width / 2);
                }

                sptCanvas.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
                rdoDouble.Checked = true;
            }
        }
        #endregion

        /// <summary>
        /// The three side handlers ignore sender and re-read every radio state. Whichever button
        /// raised the event, the one being checked or the one being cleared, the layout follows the
        /// button that is checked at that moment.
        /// </summary>
        private void rdoFront_CheckedChanged(object sender, System.EventArgs e) {
            WorkSpace_reset();
        }

        private void rdoBack_CheckedChanged(object sender, System.EventArgs e) {
            WorkSpace_reset();
        }

        private void rdoDual_CheckedChanged(object sender, System.EventArgs e) {
            WorkSpace_reset();
        }

        #region Mouse Position in CVS
        /// <summary>
        /// Shows the given coordinate pair under a header for the active side. CpSet 1 uses the
        /// front header, 2 the back header, and any other value leaves both labels untouched. For
        /// example, (120, 45) on the back side shows BackPosition over "( 120 , 45 )".
        /// </summary>
        private void Card_FrontPosition(int intXPPos, int intYPPos) {
            if (CpSet == 1) {
                lblPositionHeader.Text = FrontPosition;
                lblPosition.Text = string.Format("( {0} , {1} )", intXPPos, intYPPos);
            }
            if (CpSet == 2) {
                lblPositionHeader.Text = BackPosition;
                lblPosition.Text = string.Format("( {0} , {1} )", intXPPos, intYPPos);
            }
        }
        #endregion

        #region Design Canvas
        /// <summary>
        /// Works only when the color option is checked. A chosen color marks the form modified and
        /// nulls that side's image, so the color replaces any image. Cancelling returns before any
        /// repaint. When rdoColor is off, the dialog is skipped but both canvases are still
        /// refreshed.
        /// </summary>
        private void btnCVSColor_Click(object sender, System.EventArgs e) {
            if (rdoColor.Checked == true) {
                System.Windows.Forms.ColorDialog c = new System.Windows.Forms.ColorDialog();
                if (c.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                    modify_state = true;
                    lblCVSColor.BackColor = c.Color;
                    // SpaceSet 1 is the front and 2 the back; with any other value the swatch
                    // label still changes, but neither side's stored color does.
                    if (SpaceSet == 1) {
                        CVSFrontImg = null;
                        CVSFrontColor = c.Color;
                    } else if (SpaceSet == 2) {
                        CVSBackImg = null;
                        CVSBackColor = c.Color;
                    }
                } else {
                    return;
                }
            }
            picCanvas1.Refresh();
            picCanvas2.Refresh();
        }

        /// <summary>
        /// Loads a background image for the side chosen by SpaceSet, and only when the image option
        /// is checked. The file size is checked first. ImageEdit then opens with the logical canvas
        /// size so the image can be adjusted. On OK the side's color is reset to white and the
        /// result is scaled to that side's picture box.
        /// </summary>
        private void btnPath_Click(object sender, System.EventArgs e) {
            if (rdoImg.Checked == true) {
                openFileDialog1.Filter = "All image files (*.bmp; *.gif; *.jpg; *.jpeg; *.png; *.emf; *.exif; *.tiff; *.wmf)|*.bmp; *.gif; *.jpg; *.jpeg; *.png; *.emf; *.exif; *.tiff; *.wmf";
                openFileDialog1.Multiselect = false;
                openFileDialog1.FileName = null;
                if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                    // The stream is opened only to read the length and is closed straight away;
                    // the image itself is loaded later, by ImageEdit or by Image.FromFile.
                    System.IO.FileStream fs = new System.IO.FileStream(openFileDialog1.FileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                    long file_size = fs.Length;
                    fs.Close();
                    // Integer division drops the remainder, so the limit works in whole kilobytes.
                    // 513,023 bytes gives 500 and passes, while 513,024 bytes gives 501 and is
                    // rejected with the localized Card_OverImgSize message.
                    if ((file_size / 1024) > 500) {
                        Jalrevio.Data.StarMessage message = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizableMessage("Card_OverImgSize");
                        Jalrevio.Forms.StarMessageBox.Show(message);
                        return;
                    }
                    if (SpaceSet == 1) {
                        ImageEdit f = new ImageEdit(
                            CVSWidth,
                            CVSHeight);
                        f.ImagePath = "";
                        f.ImagePath = openFileDialog1.FileName.ToString();
                        if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                            modify_state = true;
                            CVSFrontColor = System.Drawing.Color.White;
                            lblCVSColor.BackColor = CVSFrontColor;
                            // When ImageEdit supplies no preview bitmap, the file at ImagePath is
                            // loaded instead. Either way a new Bitmap is built at the picture
                            // box's current size, which CVSSize_set made zoom-scaled, so the
                            // stored image matches the on-screen canvas rather than the logical
                            // size.
                            System.Drawing.Bitmap image = f.Preview_image;
                            if (image != null) {
                                CVSFrontImg = new System.Drawing.Bitmap(image, picCanvas1.Size);
                            } else if (image == null) {
                                imgCanvas = System.Drawing.Image.FromFile(f.ImagePath);
                                CVSFrontImg = new System.Drawing.Bitmap(imgCanvas, picCanvas1.Size);
                            }
                            // Bitmap is a reference type, so the _copy field receives the same
                            // object, not a separate copy.
                            CVSFrontImg_copy = CVSFrontImg;
                            picCanvas1.Refresh();
                        }
                        // The dialog is disposed whether or not OK was chosen; by then the canvas
                        // holds its own Bitmap, built from the preview.
                        f.Dispose();
                    } else if (SpaceSet == 2) {
                        ImageEdit f = new ImageEdit(
                            CVSWidth,
                            CVSHeight);
                        f.ImagePath = "";
                        f.ImagePath = openFileDialog1.FileName.ToString();
                        if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                            modify_state = true;
                            // The back branch follows the same flow, writing the back color and
                            // image and repainting picCanvas2; the white reset keeps the swatch
                            // label from showing a color the image has replaced.
                            CVSBackColor = System.Drawing.Color.White;
                            lblCVSColor.BackColor = CVSBackColor;
                            System.Drawing.Bitmap image = f.Preview_image;
                            if (image != null) {
                                CVSBackImg = new System.Drawing.Bitmap(image, picCanvas2.Size);
                            } else if (image == null) {
                                imgCanvas = System.Drawing.Image.FromFile(f.ImagePath);
                                CVSBackImg = new System.Drawing.Bitmap(imgCanvas, picCanvas2.Size);
                            }
                            CVSBackImg_copy = CVSBackImg;
                            picCanvas2.Refresh();
                        }
                        f.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Stores the logical size as the canvas size and as both sides' sizes, then resizes both
        /// picture boxes by zoom. Convert.ToInt32 rounds to the nearest integer with ties to even:
        /// width 85 at zoom 1.5 gives 127.5, which becomes 128, and width 83 gives 124.5, which
        /// becomes 124.
        /// </summary>
        private void CVSSize_set(int width, int height) {
            CVSHeight = height;
            CVSFront_Size_Height = height;
            CVSWidth = width;
            CVSFront_Size_Width = width;
            CVSBack_Size_Height = height;
            CVSBack_Size_Width = width;

            picCanvas1.Width = System.Convert.ToInt32(width * zoom);
            picCanvas1.Height = System.Convert.ToInt32(height * zoom);
            picCanvas2.Width = System.Convert.ToInt32(width * zoom);
            picCanvas2.Height = System.Convert.ToInt32(height * zoom);

            picCanvas1.Refresh();
            picCanvas2.Refresh();

            //undo, redo 초기화
            Undo.Clear();
            Redo.Clear();
            // Both buttons are disabled because the stacks were just emptied, so any canvas resize
            // discards all earlier edit history.
            btnUndo.Enabled = false;
            btnRedo.Enabled = false;
        }

        /// <summary>
        /// Runs on every edit of either size box. It marks the form modified and, through
        /// CVSSize_set, clears undo and redo each time.
        /// </summary>
        private void CVSSize_TextChanged(object sender, System.EventArgs e) {
            modify_state = true;
            if (string.IsNullOrEmpty(tbxCVSWidth.Text.Trim())) {
                tbxCVSWidth.Text = "1";
            }
            if (string.IsNullOrEmpty(tbxCVSHeight.Text.Trim())) {
                tbxCVSHeight.Text = "1";
            }
            // Each box is trimmed and checked for empty first, so Convert.ToInt32 sees "1" rather
            // than blank text. Non-numeric text is reset to 1 as well. Zero or negative
            // sizes are clamped to 1 so the canvas never gets a zero dimension.
            int cvsWidth, cvsHeight;
            if (!int.TryParse(tbxCVSWidth.Text, out cvsWidth) || cvsWidth <= 0) {
                tbxCVSWidth.Text = "1";
            }
            if (!int.TryParse(tbxCVSHeight.Text, out cvsHeight) || cvsHeight <= 0) {
                tbxCVSHeight.Text = "1";
            }
            // int.TryParse and Convert.ToInt32 both parse with the current culture, so text that
            // passed the checks above converts without error here.
            CVSSize_set(System.Convert.ToInt32(tbxCVSWidth.Text), System.Convert.ToInt32(tbxCVSHeight.Text));

        }

        /// <summary>
        /// Moves the selected shape horizontally to the typed start X. The state flag is set only
        /// while this box has focus, so values other code writes into it while focus is elsewhere
        /// leave the flag alone. An empty box is refilled with 0, and end X gets a default, before
        /// the value is applied.
        /// </summary>
        private void txtStartX_TextChanged(object sender, System.EventArgs e) {
            if (_ShLine != null) {
                if (txtCardStartX.Focused == true) {
                    _ShLine.state = true;
                }
                if (string.IsNullOrEmpty(txtCardStartX.Text.Trim())) {
                    // Line kinds come in pairs (1/6, 2/7, 3/8, 4/9) that are handled alike. For an
                    // empty start, kinds 1, 2 and 4 put the line's current Width into end X, while
                    // kind 3 uses the line size spinner value.
                    if (_ShLine.separate == 1 || _ShLine.separate == 6) {//Line 1
                        txtCardStartX.Text = "0";
                        txtCardEndX.Text = System.Convert.ToString(_ShLine.Width);
                    } else if (_ShLine.separate == 2 || _ShLine.separate == 7) {//Line 2
                        txtCardStartX.Text = "0";
                        txtCardEndX.Text = System.Convert.ToString(_ShLine.Width);
                    } else if (_ShLine.separate == 3 || _ShLine.separate == 8) {//Line 3
                        txtCardStartX.Text = "0";
                        txtCardEndX.Text = System.Convert.ToString(udCardLineSize.Value);
                    } else if (_ShLine.separate == 4 || _ShLine.separate == 9) {//Line 4
                        txtCardStartX.Text = "0";
                        txtCardEndX.Text = System.Convert.ToString(_ShLine.Width);
                    }
                }
                // The line branch parses with TryParse, so unparsable text leaves Left unchanged.
                // A parsed value is scaled by zoom: 40 at zoom 2 gives Left 80.
                int startX;
                if (int.TryParse(txtCardStartX.Text, out startX)) {
                    _ShLine.Left = System.Convert.ToInt32(startX * zoom);
                }
                SetPosition_Line(_ShLine);
            } else if (_ShRect != null) {
                if (txtCardStartX.Focused == true) {
                    _ShRect.state = true;
                }
                if (string.IsNullOrEmpty(txtCardStartX.Text.Trim())) {
                    txtCardStartX.Text = "0";
                    txtCardEndX.Text = txtCardWidth.Text;
                }
                // This branch and the ones after it pass the text straight to Convert.ToInt32,
                // which throws FormatException on non-numeric text; an emptied box is first reset
                // to 0, and end X is copied from the width box.
                _ShRect.Left = System.Convert.ToInt32(System.Convert.ToInt32(txtCardStartX.Text) * zoom);
                SetPosition_Rect(_ShRect);
            } else if (_ShCircle != null) {
                if (txtCardStartX.Focused == true) {
                    _ShCircle.state = true;
                }
                if (string.IsNullOrEmpty(txtCardStartX.Text.Trim())) {
                    txtCardStartX.Text = "0";
                    txtCardEndX.Text = txtCardWidth.Text;
                }
                _ShCircle.Left = System.Convert.ToInt32(System.Convert.ToInt32(txtCardStartX.Text) * zoom);
                SetPosition_Circle(_ShCircle);
            } else if (_ShText != null) {
                if (txtCardStartX.Focused == true) {
                    _ShText.state = true;
                }
                if (string.IsNullOrEmpty(txtCardStartX.Text.Trim())) {
                    txtCardStartX.Text = "0";
                    txtCardEndX.Text = txtCardWidth.Text;
                }
                _ShText.Left = System.Convert.ToInt32(System.Convert.ToInt32(txtCardStartX.Text) * zoom);
                SetPosition_Text(_ShText);
            } else if (_ShImage != null) {
                if (txtCardStartX.Focused == true) {
                    _ShImage.state = true;
                }
                if (string.IsNullOrEmpty(txtCardStartX.Text.Trim())) {
                    txtCardStartX.Text = "0";
                    txtCardEndX.Text = txtCardWidth.Text;
                }
                _ShImage.Left = System.Convert.ToInt32(System.Convert.ToInt32(txtCardStartX.Text) * zoom);
                SetPosition_Image(_ShImage);
            } else if (_ShBar != null) {
                if (txtCardStartX.Focused == true) {
                    _ShBar.state = true;
                }
                if (string.IsNullOrEmpty(txtCardStartX.Text.Trim())) {
                    txtCardStartX.Text = "0";
                    txtCardEndX.Text = txtCardWidth.Text;
                }
                _ShBar.Left = System.Convert.ToInt32(System.Convert.ToInt32(txtCardStartX.Text) * zoom);
                SetPosition_Barcode(_ShBar);
            }
            // All six visibility helpers run after whichever branch applied, with null passed for
            // the shape kinds that are not selected.
            setVisible_Line(_ShLine);
            setVisible_Rect(_ShRect);
            setVisible_Circle(_ShCircle);
            setVisible_Text(_ShText);
            setVisible_Image(_ShImage);
            setVisible_Barcode(_ShBar);
        }
        /// <summary>
        /// Vertical counterpart of the start X handler. Kind 2/7 lines are placed so that start Y
        /// marks their bottom edge (Top equals scaled start minus Height). Line_null_position
        /// records which case applied; it is set before SetPosition_Line runs and cleared back to 0
        /// right after.
        /// </summary>
        private void txtStartY_TextChanged(object sender, System.EventArgs e) {
            if (_ShLine != null) {
                if (txtCardStartY.Focused == true) {
                    _ShLine.state = true;
                }
                if (string.IsNullOrEmpty(txtCardStartY.Text.Trim())) {
                    // With an empty start Y, only the text boxes change and Top keeps its value.
                    // Kind 1 also resets the line Height to the spinner value. Kind 2 writes minus
                    // its Height as end Y, and kinds 3 and 4 write its Height.
                    if (_ShLine.separate == 1 || _ShLine.separate == 6) {//Line 1
                        txtCardStartY.Text = "0";
                        txtCardEndY.Text = "0";
                        _ShLine.Height = System.Convert.ToInt32(udCardLineSize.Value);
                    } else if (_ShLine.separate == 2 || _ShLine.separate == 7) {//Line 2
                        Line_null_position = 1;//null check flag
                        txtCardStartY.Text = "0";
                        txtCardEndY.Text = System.Convert.ToString(_ShLine.Height * -1);
                    } else if (_ShLine.separate == 3 || _ShLine.separate == 8) {//Line 3
                        txtCardStartY.Text = "0";
                        txtCardEndY.Text = System.Convert.ToString(_ShLine.Height);
                    } else if (_ShLine.separate == 4 || _ShLine.separate == 9) {//Line 4
                        txtCardStartY.Text = "0";
                        txtCardEndY.Text = System.Convert.ToString(_ShLine.Height);
                    }
                } else {
                    //가로형, 세로형
                    if (_ShLine.separate == 2 || _ShLine.separate == 7) {//Line 2
                        // Worked example at zoom 1.5 with start 20 and Height 6: a Top of 10 is
                        // not negative, so it becomes 30 - 6 = 24, while a Top of -4 becomes -4 +
                        // 30 = 26.
                        if (_ShLine.Top < 0) {
                            Line_null_position = 3;//가로형일때 위치조절
                            // Only the typed value is scaled by zoom and added to the current
                            // on-screen Top, which is already scaled.
                            _ShLine.Top = _ShLine.Top + System.Convert.ToInt32(System.Convert.ToInt32(txtCardStartY.Text) * zoom);
                        } else {
                            Line_null_position = 2;
                            _ShLine.Top = System.Convert.ToInt32(System.Convert.ToInt32(txtCardStartY.Text) * zoom) - _ShLine.Height;
                        }
                    } else {
                        // Other line kinds put Top directly at start Y times zoom.
                        _ShLine.Top = System.Convert.ToInt32(System.Convert.ToInt32(txtCardStartY.Text) * zoom);
                    }
                }
                SetPosition_Line(_ShLine);
                // Resetting here means the flag is non-zero only for the SetPosition_Line call
                // just above; the X handlers and later calls see 0.
                Line_null_position = 0;
            } else if (_ShRect != null) {
                if (txtCardStartY.Focused == true) {
                    _ShRect.state = true;
                }
                // Non-line shapes mirror the X handler: an emptied start Y becomes 0, and end Y is
                // copied from the height box before Top is set to the scaled start.
                if (string.IsNullOrEmpty(txtCardStartY.Text.Trim())) {
                    txtCardStartY.Text = "0";
                    txtCardEndY.Text = txtCardHeight.Text;
                }
                _ShRect.Top = System.Convert.ToInt32(System.Convert.ToInt32(txtCardStartY.Text) * zoom);
                SetPosition_Rect(_ShRect);
            } else if (_ShCircle != null) {
                if (txtCardStartY.Focused == true) {
                    _ShCircle.state = true;
                }
                if (string.IsNullOrEmpty(txtCardStartY.Text.Trim())) {
                    txtCardStartY.Text = "0";
                    txtCardEndY.Text = txtCardHeight.Text;
                }
                _ShCircle.Top = System.Convert.ToInt32(System.Convert.ToInt32(txtCardStartY.Text) * zoom);
                SetPosition_Circle(_ShCircle);
            } else if (_ShText != null) {
                if (txtCardStartY.Focused == true) {
                    _ShText.state = true;
                }
                if (string.IsNullOrEmpty(txtCardStartY.Text.Trim())) {
                    txtCardStartY.Text = "0";
                    txtCardEndY.Text = txtCardHeight.Text;
                }
                _ShText.Top = System.Convert.ToInt32(System.Convert.ToInt32(txtCardStartY.Text) * zoom);
                SetPosition_Text(_ShText);
            } else if (_ShImage != null) {
                if (txtCardStartY.Focused == true) {
                    _ShImage.state = true;
                }
                if (string.IsNullOrEmpty(txtCardStartY.Text.Trim())) {
                    txtCardStartY.Text = "0";
                    txtCardEndY.Text = txtCardHeight.Text;
                }
                _ShImage.Top = System.Convert.ToInt32(System.Convert.ToInt32(txtCardStartY.Text) * zoom);
                SetPosition_Image(_ShImage);
            } else if (_ShBar != null) {
                if (txtCardStartY.Focused == true) {
                    _ShBar.state = true;
                }
                if (string.IsNullOrEmpty(txtCardStartY.Text.Trim())) {
                    txtCardStartY.Text = "0";
                    txtCardEndY.Text = txtCardHeight.Text;
                }
                _ShBar.Top = System.Convert.ToInt32(System.Convert.ToInt32(txtCardStartY.Text) * zoom);
                SetPosition_Barcode(_ShBar);
            }
            //shape 관련 메소드
            setVisible_Line(_ShLine);
            setVisible_Rect(_ShRect);
            setVisible_Circle(_ShCircle);
            setVisible_Text(_ShText);
            setVisible_Image(_ShImage);
            setVisible_Barcode(_ShBar);
        }
        /// <summary>
        /// Resizes the selected shape from the typed end X, with width equal to end minus start,
        /// scaled by zoom. Start X is read with Convert.ToInt32, so its box must already hold an
        /// integer.
        /// </summary>
        private void txtEndX_TextChanged(object sender, System.EventArgs e) {
            if (_ShLine != null) {
                if (txtCardEndX.Focused == true) {
                    _ShLine.state = true;
                }
                // An empty end X is refilled: kinds 1 and 2 copy start X, which gives zero width,
                // and kinds 3 and 4 use start plus the line size spinner.
                if (string.IsNullOrEmpty(txtCardEndX.Text.Trim())) {
                    if (_ShLine.separate == 1 || _ShLine.separate == 6) {//Line 1
                        txtCardEndX.Text = txtCardStartX.Text;
                    } else if (_ShLine.separate == 2 || _ShLine.separate == 7) {//Line 2
                        txtCardEndX.Text = txtCardStartX.Text;
                    } else if (_ShLine.separate == 3 || _ShLine.separate == 8) {//Line 3
                        txtCardEndX.Text = System.Convert.ToString(System.Convert.ToInt32(txtCardStartX.Text) + System.Convert.ToInt32(udCardLineSize.Value));
                    } else if (_ShLine.separate == 4 || _ShLine.separate == 9) {//Line 4
                        txtCardEndX.Text = System.Convert.ToString(System.Convert.ToInt32(txtCardStartX.Text) + System.Convert.ToInt32(udCardLineSize.Value));
                    }
                }
                // Kind 3/8 lines take their width from the spinner, not from end X. A non-zero
                // start rewrites end X to start plus size, while a start of 0 leaves end X as
                // typed. For example, start 20 and size 5 give end 25 and, at zoom 2, Width 10.
                if (_ShLine.separate == 3 || _ShLine.separate == 8) {
                    if (System.Convert.ToInt32(txtCardStartX.Text) != 0) {
                        txtCardEndX.Text = System.Convert.ToString(System.Convert.ToInt32(txtCardStartX.Text) + System.Convert.ToInt32(udCardLineSize.Value));
                    }
                    _ShLine.Width = System.Convert.ToInt32(System.Convert.ToInt32(udCardLineSize.Value) * zoom);
                } else {
                    // Other line kinds use the typed span: start 20 and end 120 at zoom 1.5 give
                    // Width 150.
                    _ShLine.Width = System.Convert.ToInt32((System.Convert.ToInt32(txtCardEndX.Text) - System.Convert.ToInt32(txtCardStartX.Text)) * zoom);
                }
                SetPosition_Line(_ShLine);
            } else if (_ShRect != null) {
                if (txtCardEndX.Focused == true) {
                    _ShRect.state = true;
                }
                // The || short-circuits, so an empty box never reaches Convert.ToInt32. An empty
                // or non-positive span becomes a 10-unit span: start 50 with end 40 turns into end
                // 60 and width box 10. The width box is written only on this correction path.
                if (string.IsNullOrEmpty(txtCardEndX.Text.Trim()) || (System.Convert.ToInt32(txtCardEndX.Text) - System.Convert.ToInt32(txtCardStartX.Text)) <= 0) {
                    txtCardEndX.Text = System.Convert.ToString(System.Convert.ToInt32(txtCardStartX.Text) + 10);
                    txtCardWidth.Text = "10";
                }
                _ShRect.Width = System.Convert.ToInt32((System.Convert.ToInt32(txtCardEndX.Text) - System.Convert.ToInt32(txtCardStartX.Text)) * zoom);
                SetPosition_Rect(_ShRect);
            } else if (_ShCircle != null) {
                if (txtCardEndX.Focused == true) {
                    _ShCircle.state = true;
                }
                if (string.IsNullOrEmpty(txtCardEndX.Text.Trim()) || (System.Convert.ToInt32(txtCardEndX.Text) - System.Convert.ToInt32(txtCardStartX.Text)) <= 0) {
                    txtCardEndX.Text = System.Convert.ToString(System.Convert.ToInt32(txtCardStartX.Text) + 10);
                    txtCardWidth.Text = "10";
                }
                _ShCircle.Width = System.Convert.ToInt32((System.Convert.ToInt32(txtCardEndX.Text) - System.Convert.ToInt32(txtCardStartX.Text)) * zoom);
                SetPosition_Circle(_ShCircle);
            } else if (_ShText != null) {
                if (txtCardEndX.Focused == true) {
                    _ShText.state = true;
                }
                if (string.IsNullOrEmpty(txtCardEndX.Text.Trim()) || (System.Convert.ToInt32(txtCardEndX.Text) - System.Convert.ToInt32(txtCardStartX.Text)) <= 0) {
                    txtCardEndX.Text = System.Convert.ToString(System.Convert.ToInt32(txtCardStartX.Text) + 10);
                    txtCardWidth.Text = "10";
                }
                _ShText.Width = System.Convert.ToInt32((System.Convert.ToInt32(txtCardEndX.Text) - System.Convert.ToInt32(txtCardStartX.Text)) * zoom);
                SetPosition_Text(_ShText);
            } else if (_ShImage != null) {
                if (txtCardEndX.Focused == true) {
                    _ShImage.state = true;
                }
                if (string.IsNullOrEmpty(txtCardEndX.Text.Trim()) || (System.Convert.ToInt32(txtCardEndX.Text) - System.Convert.ToInt32(txtCardStartX.Text)) <= 0) {
                    txtCardEndX.Text = System.Convert.ToString(System.Convert.ToInt32(txtCardStartX.Text) + 10);
                    txtCardWidth.Text = "10";
                }
                _ShImage.Width = System.Convert.ToInt32((System.Convert.ToInt32(txtCardEndX.Text) - System.Convert.ToInt32(txtCardStartX.Text)) * zoom);
                SetPosition_Image(_ShImage);
            } else if (_ShBar != null) {
                if (txtCardEndX.Focused == true) {
                    _ShBar.state = true;
                }
                if (string.IsNullOrEmpty(txtCardEndX.Text.Trim()) || (System.Convert.ToInt32(txtCardEndX.Text) - System.Convert.ToInt32(txtCardStartX.Text)) <= 0) {
                    txtCardEndX.Text = System.Convert.ToString(System.Convert.ToInt32(txtCardStartX.Text) + 10);
                    txtCardWidth.Text = "10";
                }
                _ShBar.Width = System.Convert.ToInt32((System.Convert.ToInt32(txtCardEndX.Text) - System.Convert.ToInt32(txtCardStartX.Text)) * zoom);
                SetPosition_Barcode(_ShBar);
            }

            //shape 관련 메소드
            setVisible_Line(_ShLine);
            setVisible_Rect(_ShRect);
            setVisible_Circle(_ShCircle);
            setVisible_Text(_ShText);
            setVisible_Image(_ShImage);
            setVisible_Barcode(_ShBar);
        }
        #endregion
    }
}
