using System.Collections.Generic;
using System.Windows.Forms;

namespace Microsoft.Windows.SoftwareLogo.UserInterface.Workflows
{
    using Microsoft.Windows.SoftwareLogo.Shared;

    /// <summary>
    /// The workflow at the start of the wizard: one page on which the user picks the kind of app.
    /// </summary>
    public class WizardBeginWorkflow : SoftwareLogoWorkflow
    {
        /// <summary>
        /// The text for each kind of app that the wizard handles, in the order of the choices.
        /// </summary>
        internal static readonly Dictionary<EnumApplicationType, string> ApplicationTypeTexts = new Dictionary<EnumApplicationType, string>
        {
            { EnumApplicationType.Desktop, Strings.DesktopText },
            { EnumApplicationType.DesktopAdministrator, Strings.DesktopAdministratorText },
            { EnumApplicationType.App, Strings.AppText },
            { EnumApplicationType.AppContainer, Strings.AppContainerText },
            { EnumApplicationType.MultiProcess, Strings.MultiProcessText }
        };

        /// <summary>
        /// The kind of app picked, or null before a choice is made.
        /// </summary>
        private EnumApplicationType? selectedApplicationType;

        /// <summary>
        /// Initializes a new instance of the WizardBeginWorkflow class.
        /// </summary>
        public WizardBeginWorkflow()
            : base(null)
        {
            FlowLayoutPanel choices = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown };
            foreach (KeyValuePair<EnumApplicationType, string> choice in ApplicationTypeTexts)
            {
                RadioButton choiceButton = new RadioButton { Name = choice.Key.ToString(), Text = choice.Value, AutoSize = true };
                choiceButton.CheckedChanged += (sender, e) =>
                {
                    if (choiceButton.Checked)
                    {
                        selectedApplicationType = choice.Key;
                        RaisePageChanged();
                    }
                };
                choices.Controls.Add(choiceButton);
            }

            AddPage(Strings.BeginTitle, choices);
        }

        /// <summary>Gets a value indicating whether the Next button is active: once a choice is made.</summary>
        public override bool NextButtonActive { get { return selectedApplicationType.HasValue; } }

        /// <summary>Gets a value indicating whether the Back button is visible: never, this is the first workflow.</summary>
        public override bool BackButtonVisible { get { return false; } }

        /// <summary>Gets a value indicating whether the page shown is the final page: never, a workflow follows.</summary>
        public override bool FinalWorkflowPage { get { return false; } }

        /// <summary>
        /// Stores the choice and moves on to the workflow for that kind of app.
        /// </summary>
        public override void OnNext()
        {
            SetWorkflowData(Constants.DataKey.SelectedApplicationType, selectedApplicationType.Value);
            RaiseAdvanceWorkflow();
        }
    }
}
