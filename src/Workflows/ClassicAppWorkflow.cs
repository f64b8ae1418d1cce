namespace Microsoft.Windows.SoftwareLogo.UserInterface.Workflows
{
    /// <summary>
    /// The workflow for desktop apps.
    /// </summary>
    public class ClassicAppWorkflow : SoftwareLogoWorkflow
    {
        /// <summary>
        /// Initializes a new instance of the ClassicAppWorkflow class.
        /// </summary>
        /// <param name="wizardBegin">The begin workflow whose choice this one reads.</param>
        public ClassicAppWorkflow(WizardBeginWorkflow wizardBegin)
            : base(wizardBegin)
        {
            AddApplicationPages(Strings.ClassicAppTitle);
        }
    }
}
