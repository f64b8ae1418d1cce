using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace Microsoft.Windows.SoftwareLogo.UserInterface
{
    using Microsoft.AE;
    using Microsoft.Windows.SoftwareLogo.Shared;
    using Microsoft.Windows.SoftwareLogo.UserInterface.Common;
    using Microsoft.Windows.SoftwareLogo.UserInterface.Workflows;

    /// <summary>
    /// Main UI for the Application Certification UI.  This form serves as a shell for the workflows in the UI (the starting workflow and the desktop or modern app workflow).
    /// </summary>
    [ComVisible(false)]
    public class SoftwareLogoWizard : System.Windows.Forms.Form
    {
        /// <summary>
        /// Text flags for drawing header text with Aero style.
        /// </summary>
        private const TextFormatFlags AERO_TEXT_FLAGS = TextFormatFlags.NoPrefix | TextFormatFlags.WordBreak | TextFormatFlags.WordEllipsis;

        /// <summary>
        /// Text flags for drawing custom text with no Aero style.
        /// </summary>
        private const TextFormatFlags TEXT_FLAGS = TextFormatFlags.NoPrefix | TextFormatFlags.TextBoxControl | TextFormatFlags.WordBreak;

        /// <summary>The minimum client area width.</summary>
        private const int MIN_CLIENT_SIZE_X = 650;

        /// <summary>The minimum client area height.</summary>
        private const int MIN_CLIENT_SIZE_Y = 450;

        /// <summary>
        /// The vertical space above the header title in pixels.
        /// </summary>
        private const int Y_PADDING_TOP = 19;

        /// <summary>
        /// The horizontal space on the left and right of the wizard content in pixels.
        /// </summary>
        private const int X_PADDING = 30;

        /// <summary>
        /// The height of the (header) main title in pixels.  It consists of a header + space for 2 lines of subtitle 
        /// within the visible design, but the button and link text lines are their own heights, added externally or to each one.
        /// </summary>
        private const int HEADER_SIZE_Y = 36;

        /// <summary>
        /// The height of the navigation buttons panel in pixels. It consists of the rectangle that will contain the buttons with a color distinct from the rest of the wizard.
        /// </summary>
        private const int NAVIGATIONPANEL_SIZE_Y = 41;

        /// <summary>
        /// The vertical space to be placed above the navigation panel rectangle in pixels.
        /// </summary>
        private const int NAVIGATIONPANEL_PADDING_Y = 15;

        /// <summary>
        /// The size for the navigation buttons in this wizard.
        /// </summary>
        private const int NAVIGATIONPANEL_BUTTON_SIZE = 75;

        /// <summary>
        /// The workflow for the start of the wizard.
        /// </summary>
        private WizardBeginWorkflow wizardBegin;

        /// <summary>
        /// The workflow to use for modern apps.
        /// </summary>
        private ModernAppWorkflow wizardModern;

        /// <summary>
        /// The workflow to use for desktop apps.
        /// </summary>
        private ClassicAppWorkflow wizardDesktop;

        /// <summary>
        /// The currently displayed workflow.
        /// </summary>
        private SoftwareLogoWorkflow currentWorkflow = null;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The layout panel holding the header, the workflow and the navigation panel.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel mainTableLayoutPanel;

        /// <summary>
        /// The layout panel holding the navigation buttons.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel navigationTableLayoutPanel;

        /// <summary>The Next button.</summary>
        private System.Windows.Forms.Button btnNext;

        /// <summary>The Back button.</summary>
        private System.Windows.Forms.Button btnBack;

        /// <summary>The Cancel button.</summary>
        private System.Windows.Forms.Button btnCancel;

        /// <summary>The Rerun button.</summary>
        private System.Windows.Forms.Button btnRerun;

        /// <summary>
        /// Initializes a new instance of the SoftwareLogoWizard class.
        /// </summary>
        public SoftwareLogoWizard()
        {
            InitializeComponent();

            // Create the first workflow to be shown.
            wizardBegin = new WizardBeginWorkflow();
            // The wizard listens to the begin workflow only while it is current. These handlers
            // are removed when a desktop or modern workflow takes over and added again when the
            // user comes back.
            wizardBegin.AdvanceWorkflow += new System.EventHandler(this.AdvanceWorkflowListener);
            wizardBegin.PageChanged += new System.EventHandler(this.WorkflowPageChanged);

            // Set the current workflow to the initial workflow.
            currentWorkflow = wizardBegin;

            // Add the current workflow to the layout panel.
            SetWorkflowLayout(currentWorkflow);

            // Layout is suspended around adding the workflow and sizing the form, so the table is
            // laid out once, after the workflow is in place.
            this.SuspendLayout();
            mainTableLayoutPanel.SuspendLayout();

            // Column 1, row 2 is the percent-sized cell between the 30-pixel side columns and
            // below the header rows. Every workflow is placed in this cell.
            mainTableLayoutPanel.Controls.Add(currentWorkflow, 1, 2);
            mainTableLayoutPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.MainTableLayoutPanelPaint);

            // Set up the size of the form.
            ClientSize = new System.Drawing.Size(MIN_CLIENT_SIZE_X, MIN_CLIENT_SIZE_Y);
            // This is read after ClientSize is set, so the minimum is the full window size that
            // gives a 650x450 client area, borders and title bar included.
            this.MinimumSize = Size;

            // Set the button labels
            btnNext.Text = Microsoft.Windows.SoftwareLogo.UserInterface.Strings.NextText;
            btnCancel.Text = Microsoft.Windows.SoftwareLogo.UserInterface.Strings.CancelText;
            btnBack.Text = Microsoft.Windows.SoftwareLogo.UserInterface.Strings.BackText;
            btnRerun.Text = Microsoft.Windows.SoftwareLogo.UserInterface.Strings.RerunText;

            // OnPresent runs while layout is still suspended. OnFirstRender runs only after layout
            // resumes.
            currentWorkflow.OnPresent();

            mainTableLayoutPanel.ResumeLayout();
            this.ResumeLayout();

            currentWorkflow.OnFirstRender();
        }

        /// <summary>
        /// Handler for the Next button.
        /// </summary>
        /// <param name="sender">The Object that sent the event.</param>
        /// <param name="e">The EventArgs that contains event data.</param>
        private void btnNext_Click(object sender, EventArgs e)
        {
            currentWorkflow.OnNext();
        }

        /// <summary>
        /// Handler for the Back button.
        /// </summary>
        /// <param name="sender">The Object that sent the event.</param>
        /// <param name="e">The EventArgs that contains event data.</param>
        private void btnBack_Click(object sender, EventArgs e)
        {
            currentWorkflow.OnBack();
        }

        /// <summary>
        /// Handler for the Cancel button.
        /// </summary>
        /// <param name="sender">The Object that sent the event.</param>
        /// <param name="e">The EventArgs that contains event data.</param>
        private void Cancel_Click(object sender, EventArgs e)
        {
            // Closing asks the workflow through FormClosing.
            this.Close();
        }

        /// <summary>
        /// Handler for the Rerun button.
        /// </summary>
        /// <param name="sender">The Object that sent the event.</param>
        /// <param name="e">The EventArgs that contains event data.</param>
        private void Rerun_Click(object sender, EventArgs e)
        {
            currentWorkflow.OnRerun();
        }

        /// <summary>
        /// The delegate to use when moving to the next workflow in the wizard.
        /// </summary>
        private delegate void AdvanceToNextWorkflowDelegate();

        /// <summary>
        /// Moves to the next workflow in the wizard.
        /// </summary>
        private void AdvanceToNextWorkflowDelegateMethod()
        {
            this.SuspendLayout();
            mainTableLayoutPanel.SuspendLayout();

            // These must be removed before the begin workflow is reused.
            // PreviousWorkflowDelegateMethod adds them again, and without the removal each round
            // trip would add a duplicate handler and fire advance twice.
            wizardBegin.AdvanceWorkflow -= new System.EventHandler(this.AdvanceWorkflowListener);
            wizardBegin.PageChanged -= new System.EventHandler(this.WorkflowPageChanged);

            // The begin workflow's stored selection picks the next workflow. The new workflow is
            // built from wizardBegin, so it can read the same data.
            EnumApplicationType selectedApplicationType = (EnumApplicationType)wizardBegin.GetWorkflowData(Constants.DataKey.SelectedApplicationType, typeof(EnumApplicationType));

            switch (selectedApplicationType)
            {
                case EnumApplicationType.Desktop:
                case EnumApplicationType.DesktopAdministrator:
                    // A new workflow instance is created on each advance.
                    // PreviousWorkflowDelegateMethod removes its handlers again and disposes it.
                    wizardDesktop = new ClassicAppWorkflow(wizardBegin);
                    wizardDesktop.PreviousWorkflow += new System.EventHandler(this.PreviousWorkflowListener);
                    wizardDesktop.PageChanged += new System.EventHandler(this.WorkflowPageChanged);

                    SetWorkflowLayout(wizardDesktop);

                    // currentWorkflow still refers to the begin workflow here, so that is the
                    // control being removed. It must be reassigned only after the removal.
                    mainTableLayoutPanel.Controls.Remove(currentWorkflow);
                    mainTableLayoutPanel.Controls.Add(wizardDesktop, 1, 2);

                    currentWorkflow = wizardDesktop;

                    wizardDesktop.OnPresent();
                    break;

                case EnumApplicationType.App:
                case EnumApplicationType.AppContainer:
                case EnumApplicationType.MultiProcess:
                    wizardModern = new ModernAppWorkflow(wizardBegin);
                    wizardModern.PreviousWorkflow += new System.EventHandler(this.PreviousWorkflowListener);
                    wizardModern.PageChanged += new System.EventHandler(this.WorkflowPageChanged);

                    SetWorkflowLayout(wizardModern);

                    mainTableLayoutPanel.Controls.Remove(currentWorkflow);
                    mainTableLayoutPanel.Controls.Add(wizardModern, 1, 2);

                    currentWorkflow = wizardModern;

                    wizardModern.OnPresent();
                    break;

                default:
                    // Any selection outside the listed types throws. By then the begin workflow's
                    // handlers are already removed and layout is still suspended.
                    throw new ArgumentException("Specified workflow does not exist");
            }

            // Update the button states.
            WorkflowPageChangedDelegateMethod();

            mainTableLayoutPanel.ResumeLayout();
            this.ResumeLayout();

            this.Activate();
        }

        /// <summary>
        /// Listens to the AdvanceWorkflow event and runs the next workflow.
        /// </summary>
        /// <param name="sender">The Object that sent the event.</param>
        /// <param name="e">The EventArgs that contains event data.</param>
        private void AdvanceWorkflowListener(object sender, EventArgs e)
        {
            // Workflows may raise this event from a worker thread. Controls may only be changed on
            // the UI thread, so the call is marshalled there.
            if (this.InvokeRequired)
            {
                this.Invoke(new AdvanceToNextWorkflowDelegate(this.AdvanceToNextWorkflowDelegateMethod));
            }
            else
            {
                this.AdvanceToNextWorkflowDelegateMethod();
            }
        }

        /// <summary>
        /// Called when the workflow changes the page.
        /// </summary>
        private void WorkflowPageChangedDelegateMethod()
        {
            btnNext.Enabled = currentWorkflow.NextButtonActive;
            btnBack.Enabled = currentWorkflow.BackButtonActive;
            btnCancel.Enabled = currentWorkflow.CancelButtonActive;
            btnRerun.Enabled = currentWorkflow.RerunButtonActive;

            btnNext.Visible = currentWorkflow.NextButtonVisible;
            btnBack.Visible = currentWorkflow.BackButtonVisible;
            btnCancel.Visible = currentWorkflow.CancelButtonVisible;
            btnRerun.Visible = currentWorkflow.RerunButtonVisible;

            btnNext.Text = Microsoft.Windows.SoftwareLogo.UserInterface.Strings.NextText;

            // The final page overrides the workflow's own flags. Next becomes Finish, Back and
            // Cancel are hidden, and Rerun is shown.
            if (currentWorkflow.FinalWorkflowPage)
            {
                btnNext.Text = Microsoft.Windows.SoftwareLogo.UserInterface.Strings.FinishText;
                btnBack.Visible = false;
                btnCancel.Visible = false;
                btnRerun.Visible = true;
            }

            //BackColor of the navigation panel differs when no button is visible
            if (currentWorkflow.NextButtonVisible || currentWorkflow.BackButtonVisible || currentWorkflow.CancelButtonVisible)
            {
                navigationTableLayoutPanel.BackColor = SystemColors.Control;
            }
            else
            {
                navigationTableLayoutPanel.BackColor = SystemColors.Window;
            }

            Invalidate();
        }

        /// <summary>
        /// Listens for the current workflow's page to change.
        /// </summary>
        /// <param name="sender">The Object that sent the event.</param>
        /// <param name="e">The EventArgs that contains event data.</param>
        private void WorkflowPageChanged(object sender, System.EventArgs e)
        {
            // Events from any other sender type, or from a workflow that is no longer current, are
            // ignored.
            if (typeof(SoftwareLogoWorkflow).IsAssignableFrom(sender.GetType()))
            {
                if ((SoftwareLogoWorkflow)sender == currentWorkflow)
                {
                    // Workflows may raise this event from a worker thread. The whole update, layout
                    // included, is marshalled to the UI thread.
                    if (this.InvokeRequired)
                    {
                        this.Invoke(new System.EventHandler(this.WorkflowPageChanged), sender, e);
                    }
                    else
                    {
                        this.SuspendLayout();
                        mainTableLayoutPanel.SuspendLayout();
                        navigationTableLayoutPanel.SuspendLayout();
                        WorkflowPageChangedDelegateMethod();
                        navigationTableLayoutPanel.ResumeLayout(true);
                        mainTableLayoutPanel.ResumeLayout(true);
                        this.ResumeLayout();
                        this.Refresh();
                    }
                }
            }
        }

        /// <summary>
        /// The delegate to use when moving to the previous workflow in the wizard.
        /// </summary>
        private delegate void PreviousWorkflowDelegate();

        /// <summary>
        /// Moves back to the first workflow.
        /// </summary>
        private void PreviousWorkflowDelegateMethod()
        {
            this.SuspendLayout();
            mainTableLayoutPanel.SuspendLayout();
            // The desktop or modern workflow is discarded: a new one is built on each advance.
            currentWorkflow.PageChanged -= new System.EventHandler(this.WorkflowPageChanged);
            currentWorkflow.PreviousWorkflow -= new System.EventHandler(this.PreviousWorkflowListener);

            mainTableLayoutPanel.Controls.Remove(currentWorkflow);
            currentWorkflow.Dispose();

            wizardBegin.AdvanceWorkflow += new System.EventHandler(this.AdvanceWorkflowListener);
            wizardBegin.PageChanged += new System.EventHandler(this.WorkflowPageChanged);

            // The begin workflow goes back into the same cell without OnPresent being called
            // again, so it keeps the page and data it had before.
            mainTableLayoutPanel.Controls.Add(wizardBegin, 1, 2);

            currentWorkflow = wizardBegin;

            // Update the button states.
            WorkflowPageChangedDelegateMethod();

            mainTableLayoutPanel.ResumeLayout(true);
            this.ResumeLayout();

            this.Activate();
        }

        /// <summary>
        /// Listens to the PreviousWorkflow event and returns to the first workflow.
        /// </summary>
        /// <param name="sender">The Object that sent the event.</param>
        /// <param name="e">The EventArgs that contains event data.</param>
        private void PreviousWorkflowListener(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new PreviousWorkflowDelegate(this.PreviousWorkflowDelegateMethod));
            }
            else
            {
                this.PreviousWorkflowDelegateMethod();
            }
        }

        /// <summary>
        /// Draws the header title
        /// </summary>
        /// <param name="sender">Object that is sending the paint event to this method.</param>
        /// <param name="e">PaintEventArgs based on the paint method class event that sent the paint event to this method.</param>
        private void MainTableLayoutPanelPaint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            // Drawing the text directly to the Graphics.
            Graphics graphics = e.Graphics;

            // Paint can fire before the constructor assigns currentWorkflow, so a null check is
            // needed.
            if (currentWorkflow != null)
            {
                // The header spans the client width minus a 30-pixel margin on each side. For
                // example, with a 650-pixel client width the header is 590 pixels wide and 36
                // pixels high, starting at (30, 19).
                Rectangle rect = new Rectangle(X_PADDING, Y_PADDING_TOP, this.ClientSize.Width - 2 * X_PADDING, HEADER_SIZE_Y);

                VisualStyleElement element = VisualStyleElement.CreateElement("AEROWIZARD", 2, 1);

                // On this OS version in high contrast mode, or where the Aero wizard style is not
                // available, draw the title with the TextRenderer
                if ((Utility.GetOSVersionType() == EnumOS.WinBlue && SystemInformation.HighContrast)
                    || !VisualStyleRenderer.IsSupported || !VisualStyleRenderer.IsElementDefined(element))
                {
                    TextRenderer.DrawText(graphics, currentWorkflow.HeaderTitle,
                                          mainTableLayoutPanel.Font, rect, mainTableLayoutPanel.ForeColor,
                                          AERO_TEXT_FLAGS);
                }
                else
                {
                    VisualStyleRenderer renderer = new VisualStyleRenderer(element);
                    renderer.DrawText(graphics,
                                      rect,
                                      currentWorkflow.HeaderTitle,
                                      false,
                                      AERO_TEXT_FLAGS);
                }
            }
        }

        /// <summary>
        /// Handler for the cell painting phase for the TableLayoutPanel. This is used to control the painting of the Navigation Panel at the base of the wizard 
        /// vs the rest of the TableLayout.
        /// </summary>
        /// <param name="sender">Object that is sending this method the EventHandler.</param>
        /// <param name="e">TableLayoutCellPaintEventArgs received in the EventHandler.</param>
        private void mainTableLayoutPanel_CellPaint(object sender, System.Windows.Forms.TableLayoutCellPaintEventArgs e)
        {
            // Paint the Navigation Panel at the base of the wizard.

            // Check if the event is got for the panel that is holding the Navigation Buttons.
            switch (e.Row)
            {
                // Row 4 is the 41-pixel navigation row, the last of the five main rows.
                case 4:
                    // Setup the brush for the background of the button rectangle panel.
                    Brush brush;

                    // If any buttons are going to be shown, fill in the button rectangle.
                    if (currentWorkflow.NextButtonVisible || currentWorkflow.BackButtonVisible || currentWorkflow.CancelButtonVisible)
                    {
                        brush = SystemBrushes.Control;
                    }
                    else
                    {
                        brush = SystemBrushes.Window;
                    }

                    e.Graphics.FillRectangle(brush, e.CellBounds);
                    break;
            }
        }

        /// <summary>
        /// Sets the layout for the given workflow.
        /// </summary>
        /// <param name="w">The workflow to lay out.</param>
        private void SetWorkflowLayout(SoftwareLogoWorkflow w)
        {
            w.Location = new System.Drawing.Point(0, 0);
            w.Dock = System.Windows.Forms.DockStyle.Fill;
            // Docked to fill its cell with AutoSize off, so the workflow takes the cell size
            // instead of sizing the table to its content.
            w.AutoSize = false;
        }

        /// <summary>
        /// Handler for the user closing the application.
        /// </summary>
        /// <param name="sender">The Object that sent the event.</param>
        /// <param name="e">The FormClosingEventArgs that contains event data.</param>
        private void SoftwareLogoWizard_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Ask the current workflow if we can close.  Some workflows might prompt users, so their first chance to cancel is important.
            e.Cancel = !currentWorkflow.OnAbort();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and the layout of the wizard.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SoftwareLogoWizard));
            this.btnNext = new System.Windows.Forms.Button();
            this.btnBack = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnRerun = new System.Windows.Forms.Button();
            this.SuspendLayout();

            // 
            // btnNext
            // 
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(NAVIGATIONPANEL_BUTTON_SIZE, 23);
            this.btnNext.AutoSize = false;
            this.btnNext.TabIndex = 3;
            this.btnNext.Text = "btnNext";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            this.btnNext.Anchor = System.Windows.Forms.AnchorStyles.Left;

            // 
            // btnBack
            // 
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(NAVIGATIONPANEL_BUTTON_SIZE, 23);
            this.btnBack.AutoSize = false;
            // Mono gives Back a cell of its own beside Cancel, as Rerun holds the shared one even
            // while hidden; that cell has no width at the first layout, and Back kept none.
            this.btnBack.MinimumSize = this.btnBack.Size;
            this.btnBack.TabIndex = 2;
            this.btnBack.Text = "btnBack";
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            this.btnBack.Anchor = System.Windows.Forms.AnchorStyles.Left;

            // 
            // btnCancel
            // 
            this.btnCancel.Name = "Cancel";
            this.btnCancel.Size = new System.Drawing.Size(NAVIGATIONPANEL_BUTTON_SIZE, 23);
            this.btnCancel.AutoSize = false;
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.Cancel_Click);
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Left;

            // 
            // btnRerun
            // 
            this.btnRerun.Name = "Rerun";
            this.btnRerun.Size = new System.Drawing.Size(NAVIGATIONPANEL_BUTTON_SIZE, 23);
            this.btnRerun.AutoSize = false;
            this.btnRerun.TabIndex = 5;
            this.btnRerun.Text = "Rerun";
            this.btnRerun.UseVisualStyleBackColor = true;
            this.btnRerun.Click += new System.EventHandler(this.Rerun_Click);
            this.btnRerun.Anchor = System.Windows.Forms.AnchorStyles.Left;

            // 
            // navigationTableLayoutPanel
            // 
            this.navigationTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.navigationTableLayoutPanel.SuspendLayout();
            this.navigationTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navigationTableLayoutPanel.BackColor = SystemColors.Control;
            this.navigationTableLayoutPanel.ColumnCount = 4;
            this.navigationTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, NAVIGATIONPANEL_BUTTON_SIZE));
            this.navigationTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.navigationTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, NAVIGATIONPANEL_BUTTON_SIZE));
            this.navigationTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, NAVIGATIONPANEL_BUTTON_SIZE));
            this.navigationTableLayoutPanel.RowCount = 1;
            this.navigationTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.navigationTableLayoutPanel.TabIndex = 2;
            this.navigationTableLayoutPanel.Controls.Add(this.btnRerun, 2, 0);
            this.navigationTableLayoutPanel.Controls.Add(this.btnBack, 2, 0);
            this.navigationTableLayoutPanel.Controls.Add(this.btnNext, 3, 0);
            this.navigationTableLayoutPanel.Controls.Add(this.btnCancel, 0, 0);

            // 
            // mainTableLayoutPanel
            // 
            this.mainTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.mainTableLayoutPanel.SuspendLayout();
            this.mainTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainTableLayoutPanel.ColumnCount = 3;
            this.mainTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, X_PADDING));
            this.mainTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.mainTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, X_PADDING));
            this.mainTableLayoutPanel.RowCount = 5;
            this.mainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, Y_PADDING_TOP));
            this.mainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, HEADER_SIZE_Y));
            this.mainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.mainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, NAVIGATIONPANEL_PADDING_Y));
            this.mainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, NAVIGATIONPANEL_SIZE_Y));
            this.mainTableLayoutPanel.TabIndex = 1;
            this.mainTableLayoutPanel.Controls.Add(this.navigationTableLayoutPanel, 1, 4);
            this.mainTableLayoutPanel.CellPaint += new System.Windows.Forms.TableLayoutCellPaintEventHandler(this.mainTableLayoutPanel_CellPaint);

            // 
            // SoftwareLogoWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mainTableLayoutPanel);
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.ShowIcon = true;
            this.MinimizeBox = true;
            this.Name = "SoftwareLogoWizard";
            this.ShowInTaskbar = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = Utility.GetWizardTitle();
            this.BackColor = SystemColors.Window;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SoftwareLogoWizard_FormClosing);

            this.mainTableLayoutPanel.ResumeLayout(true);
            this.navigationTableLayoutPanel.ResumeLayout(true);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
