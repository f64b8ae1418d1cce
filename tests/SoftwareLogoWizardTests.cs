/*
 * Drives a real SoftwareLogoWizard through its buttons and choices, as a user does, and checks
 * which workflow, header and button states it shows. Each test gets a fresh wizard, shown in the
 * constructor and disposed afterwards. Find looks up controls by name across the form's whole
 * tree. Click and PickAndClickNext press controls and then pump messages so the form updates
 * before the asserts. The choice radio buttons are named after EnumApplicationType values, as
 * WizardBeginWorkflow names them.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

// The wizard tests share one X display and the program's single instance guard.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Microsoft.Windows.SoftwareLogo.UserInterface.Tests
{
    using Microsoft.Windows.SoftwareLogo.Shared;
    using Microsoft.Windows.SoftwareLogo.UserInterface.Workflows;

    /// <summary>
    /// Clicks through a shown wizard, as a user does.
    /// </summary>
    public sealed class SoftwareLogoWizardTests : IDisposable
    {
        /// <summary>The wizard under test.</summary>
        private readonly SoftwareLogoWizard wizard = new SoftwareLogoWizard();

        /// <summary>
        /// Shows the wizard, which paints its header.
        /// </summary>
        public SoftwareLogoWizardTests()
        {
            wizard.Show();
            // Processes pending messages so the shown form is laid out before the test reads it.
            Application.DoEvents();
        }

        /// <summary>The workflow that the wizard shows.</summary>
        private SoftwareLogoWorkflow Current
        {
            // The wizard's first child is expected to host exactly one workflow at a time.
            get { return wizard.Controls[0].Controls.OfType<SoftwareLogoWorkflow>().Single(); }
        }

        [Fact]
        public void DesktopChoiceShowsTheDesktopWorkflowNamingIt()
        {
            PickAndClickNext(EnumApplicationType.DesktopAdministrator);

            Assert.IsType<ClassicAppWorkflow>(Current);
            Assert.Equal(Strings.ClassicAppTitle, Current.HeaderTitle);
            // Controls[0] is the label that ShowPage put on the page, and its text names the
            // chosen kind through ApplicationTypeTexts.
            Assert.Contains(Strings.DesktopAdministratorText, Current.Controls[0].Text);
        }

        [Fact]
        public void ModernChoiceShowsTheModernWorkflowNamingIt()
        {
            PickAndClickNext(EnumApplicationType.MultiProcess);

            Assert.IsType<ModernAppWorkflow>(Current);
            Assert.Equal(Strings.ModernAppTitle, Current.HeaderTitle);
            Assert.Contains(Strings.MultiProcessText, Current.Controls[0].Text);
        }

        [Fact]
        public void BackReturnsToTheBeginWorkflowWithItsChoiceKept()
        {
            PickAndClickNext(EnumApplicationType.Desktop);
            // A nonzero width means Back is laid out on the app workflow.
            Assert.NotEqual(0, Find("btnBack").Width);
            Click("btnBack");

            Assert.IsType<WizardBeginWorkflow>(Current);
            Assert.Equal(Strings.BeginTitle, Current.HeaderTitle);
            // The earlier choice stays checked, and Back is hidden because
            // WizardBeginWorkflow.BackButtonVisible returns false.
            Assert.True(((RadioButton)Find("Desktop")).Checked);
            Assert.False(Find("btnBack").Visible);

            // Next works again without a new pick, because the begin workflow kept its choice.
            Click("btnNext");
            Assert.IsType<ClassicAppWorkflow>(Current);
        }

        [Fact]
        public void FinalPageOffersFinishAndRerunAndFinishCloses()
        {
            PickAndClickNext(EnumApplicationType.App);
            // App workflows have two pages, so this Next reaches index 1, where FinalWorkflowPage
            // is true.
            Click("btnNext");

            Assert.Equal(Strings.FinishText, Find("btnNext").Text);
            Assert.False(Find("btnBack").Visible);
            Assert.False(Find("Cancel").Visible);
            Assert.True(Find("Rerun").Visible);

            // OnRerun shows page 0 again, so the header returns to the first page's title.
            Click("Rerun");
            Assert.Equal(Strings.ModernAppTitle, Current.HeaderTitle);
            Assert.Equal(Strings.NextText, Find("btnNext").Text);
            Assert.False(Find("Rerun").Visible);

            Click("btnNext");
            // On the final page OnNext calls ParentForm.Close, and closing a form shown with Show
            // disposes it.
            Click("btnNext");
            Assert.True(wizard.IsDisposed);
        }

        [Fact]
        public void CancelClosesTheWizard()
        {
            PickAndClickNext(EnumApplicationType.AppContainer);
            Click("Cancel");

            Assert.True(wizard.IsDisposed);
        }

        [Fact]
        public void NextIsInactiveUntilAChoiceIsMade()
        {
            // Next stays inactive while selectedApplicationType is null.
            Assert.False(Find("btnNext").Enabled);

            ((RadioButton)Find("Desktop")).Checked = true;
            Assert.True(Find("btnNext").Enabled);
        }

        [Fact]
        public void PageChangedFromAWorkerThreadSetsTheButtonsOnTheUIThread()
        {
            ((RadioButton)Find("Desktop")).Checked = true;
            SoftwareLogoWorkflow current = Current;
            MethodInfo raisePageChanged = typeof(SoftwareLogoWorkflow).GetMethod("RaisePageChanged", BindingFlags.NonPublic | BindingFlags.Instance);
            // With this set, touching a control from a thread other than its own throws, so any
            // unmarshalled update would fail the test.
            Control.CheckForIllegalCrossThreadCalls = true;
            try
            {
                Task worker = Task.Run(() => raisePageChanged.Invoke(current, null));
                while (!worker.IsCompleted)
                {
                    // Pumping messages here lets a call marshalled to the UI thread run. Simply
                    // waiting would block that thread and hang the worker.
                    Application.DoEvents();
                }

                // Wait rethrows an exception from the worker, wrapped in an AggregateException.
                worker.Wait();
            }
            finally
            {
                // Restored so the setting does not carry into later tests.
                Control.CheckForIllegalCrossThreadCalls = false;
            }

            Assert.True(Find("btnNext").Enabled);
        }

        /// <summary>
        /// Closes the wizard if a test left it open.
        /// </summary>
        public void Dispose()
        {
            // Disposing a wizard that a test already closed does no harm.
            wizard.Dispose();
        }

        /// <summary>
        /// Finds a control of the wizard by its name.
        /// </summary>
        private Control Find(string name)
        {
            // Single throws when no control, or more than one, has the name.
            return wizard.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Clicks a button of the wizard and lets it paint.
        /// </summary>
        private void Click(string name)
        {
            ((Button)Find(name)).PerformClick();
            // Lets the click's effects, such as a page change or closing, be processed before
            // asserting.
            Application.DoEvents();
        }

        /// <summary>
        /// Picks a kind of app on the begin page and clicks Next.
        /// </summary>
        private void PickAndClickNext(EnumApplicationType applicationType)
        {
            ((RadioButton)Find(applicationType.ToString())).Checked = true;
            // Checking the radio button raises CheckedChanged, which records the choice and
            // enables Next.
            Click("btnNext");
        }
    }
}
