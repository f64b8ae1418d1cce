using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Microsoft.Windows.SoftwareLogo.UserInterface.Workflows
{
    using Microsoft.AE;
    using Microsoft.Windows.SoftwareLogo.Shared;

    /// <summary>
    /// The base of the workflows that the wizard shows: a short sequence of pages, each with its header title.
    /// </summary>
    public abstract class SoftwareLogoWorkflow : UserControl
    {
        /// <summary>
        /// The data of this workflow, shared with the workflow it is built from.
        /// </summary>
        private readonly Dictionary<string, object> workflowData;

        /// <summary>
        /// The pages of the workflow in order, each with its header title as the key.
        /// </summary>
        private readonly List<KeyValuePair<string, Control>> pages = new List<KeyValuePair<string, Control>>();

        /// <summary>
        /// The index of the page shown.
        /// </summary>
        private int pageIndex;

        /// <summary>
        /// Initializes a new instance of the SoftwareLogoWorkflow class.
        /// </summary>
        /// <param name="source">The workflow whose data this one reads, or null for a workflow with data of its own.</param>
        protected SoftwareLogoWorkflow(SoftwareLogoWorkflow source)
        {
            workflowData = source == null ? new Dictionary<string, object>() : source.workflowData;
        }

        /// <summary>Raised when the wizard is to move on to the next workflow.</summary>
        public event EventHandler AdvanceWorkflow;

        /// <summary>Raised when the wizard is to go back to the previous workflow.</summary>
        public event EventHandler PreviousWorkflow;

        /// <summary>Raised when the page or the state of its buttons changes.</summary>
        public event EventHandler PageChanged;

        /// <summary>Gets the header title of the page shown.</summary>
        public string HeaderTitle { get { return pages[pageIndex].Key; } }

        /// <summary>Gets a value indicating whether the Next button is active.</summary>
        public virtual bool NextButtonActive { get { return true; } }

        /// <summary>Gets a value indicating whether the Next button is visible.</summary>
        public bool NextButtonVisible { get { return true; } }

        /// <summary>Gets a value indicating whether the Back button is active.</summary>
        public bool BackButtonActive { get { return true; } }

        /// <summary>Gets a value indicating whether the Back button is visible.</summary>
        public virtual bool BackButtonVisible { get { return true; } }

        /// <summary>Gets a value indicating whether the Cancel button is active.</summary>
        public bool CancelButtonActive { get { return true; } }

        /// <summary>Gets a value indicating whether the Cancel button is visible.</summary>
        public bool CancelButtonVisible { get { return true; } }

        /// <summary>Gets a value indicating whether the Rerun button is active.</summary>
        public bool RerunButtonActive { get { return true; } }

        /// <summary>Gets a value indicating whether the Rerun button is visible. The wizard shows it on the final page.</summary>
        public bool RerunButtonVisible { get { return false; } }

        /// <summary>Gets a value indicating whether the page shown is the final page of the workflow.</summary>
        public virtual bool FinalWorkflowPage { get { return pageIndex == pages.Count - 1; } }

        /// <summary>
        /// Shows the first page of the workflow.
        /// </summary>
        public void OnPresent()
        {
            ShowPage(0);
        }

        /// <summary>
        /// Gives the focus to the first control of the page once the wizard is laid out.
        /// </summary>
        public void OnFirstRender()
        {
            SelectNextControl(this, true, true, true, false);
        }

        /// <summary>
        /// Goes on to the next page, or closes the wizard from the final page.
        /// </summary>
        public virtual void OnNext()
        {
            if (FinalWorkflowPage)
            {
                ParentForm.Close();
            }
            else
            {
                ShowPage(pageIndex + 1);
            }
        }

        /// <summary>
        /// Goes back to the previous workflow.
        /// </summary>
        public void OnBack()
        {
            PreviousWorkflow?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Starts the workflow again at its first page.
        /// </summary>
        public void OnRerun()
        {
            ShowPage(0);
        }

        /// <summary>
        /// Asks whether the wizard may close.
        /// </summary>
        /// <returns>true when the workflow agrees that the wizard closes; otherwise, false.</returns>
        public virtual bool OnAbort()
        {
            return true;
        }

        /// <summary>
        /// Gets the data stored under a key.
        /// </summary>
        /// <param name="key">The key, one of Constants.DataKey.</param>
        /// <param name="type">The type of the data.</param>
        /// <returns>The data, or null when none of that type is stored.</returns>
        public object GetWorkflowData(string key, Type type)
        {
            object value;
            return workflowData.TryGetValue(key, out value) && type.IsInstanceOfType(value) ? value : null;
        }

        /// <summary>
        /// Stores data under a key.
        /// </summary>
        /// <param name="key">The key, one of Constants.DataKey.</param>
        /// <param name="value">The data.</param>
        protected void SetWorkflowData(string key, object value)
        {
            workflowData[key] = value;
        }

        /// <summary>
        /// Adds a page at the end of the workflow.
        /// </summary>
        /// <param name="title">The header title of the page.</param>
        /// <param name="content">The control that the page shows.</param>
        protected void AddPage(string title, Control content)
        {
            content.Dock = DockStyle.Fill;
            pages.Add(new KeyValuePair<string, Control>(title, content));
        }

        /// <summary>
        /// Adds the pages of an app workflow: a first page that names the kind of app picked in the
        /// begin workflow, then the final page.
        /// </summary>
        /// <param name="title">The header title of the first page.</param>
        protected void AddApplicationPages(string title)
        {
            EnumApplicationType selectedApplicationType = (EnumApplicationType)GetWorkflowData(Constants.DataKey.SelectedApplicationType, typeof(EnumApplicationType));
            AddPage(title, new Label { Text = FormatString.Format(Strings.SelectedApplicationTypeText, WizardBeginWorkflow.ApplicationTypeTexts[selectedApplicationType]) });
            AddPage(Strings.FinalTitle, new Label { Text = Strings.FinalText });
        }

        /// <summary>
        /// Raises PageChanged, so that the wizard sets its buttons.
        /// </summary>
        protected void RaisePageChanged()
        {
            PageChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Raises AdvanceWorkflow, so that the wizard moves on to the next workflow.
        /// </summary>
        protected void RaiseAdvanceWorkflow()
        {
            AdvanceWorkflow?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Shows a page of the workflow.
        /// </summary>
        /// <param name="index">The index of the page.</param>
        private void ShowPage(int index)
        {
            pageIndex = index;
            Controls.Clear();
            Controls.Add(pages[index].Value);
            RaisePageChanged();
        }
    }
}
