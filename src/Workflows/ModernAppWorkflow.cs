namespace Microsoft.Windows.SoftwareLogo.UserInterface.Workflows
{
    /// <summary>
    /// The workflow for modern apps.
    /// </summary>
    public class ModernAppWorkflow : SoftwareLogoWorkflow
    {
        /// <summary>
        /// Initializes a new instance of the ModernAppWorkflow class.
        /// </summary>
        /// <param name="wizardBegin">The begin workflow whose choice this one reads.</param>
        public ModernAppWorkflow(WizardBeginWorkflow wizardBegin)
            : base(wizardBegin)
        {
            AddApplicationPages(Strings.ModernAppTitle);
        }
    }
}
