namespace SolroLin.Pages {
    

    /// <summary>
    /// DeveloperLix
    /// </summary>
    public sealed partial class DeveloperLix : global::Microsoft.UI.Xaml.Controls.Page
    {
        /// <summary>
        /// Both view models come from the default Ioc container in the constructor; the
        /// null-forgiving operator only silences warnings, so each type must be registered or later
        /// calls throw NullReferenceException.
        /// </summary>
        private SolroLin.ViewModels.DeveloperLixViewModel _developerLixViewModel;
        private SolroLin.ViewModels.DeveloperGeneralViewModel _developerGeneralViewModel;

        public DeveloperLix()
        {
            this.InitializeComponent();
            _developerLixViewModel = CommunityToolkit.Mvvm.DependencyInjection.Ioc.Default.GetService<SolroLin.ViewModels.DeveloperLixViewModel>()!;
            _developerGeneralViewModel = CommunityToolkit.Mvvm.DependencyInjection.Ioc.Default.GetService<SolroLin.ViewModels.DeveloperGeneralViewModel>()!;
            // The handler is attached to a static event only while the page is loaded, so a page
            // that is gone is not kept or reloaded.
            System.EventHandler<bool> onGuestModeChanged = (sender, isGuestMode) =>
            {
                // Setting ItemsSource to null before reassigning it makes the grid rebind and
                // re-read the list, even when the view model returns the same collection object.
                this.LixTreatmentsGrid.ItemsSource = null;
                _developerLixViewModel.UpdateTreatments();
                this.LixTreatmentsGrid.ItemsSource = _developerLixViewModel.DeveloperLixTreatmentsList;
            };
            // The handler is kept in a local so that Unloaded removes the same delegate instance
            // that Loaded added.
            this.Loaded += (sender, e) => SolroLin.ViewModels.DeveloperLixViewModel.IsGuestModeChanged += onGuestModeChanged;
            this.Unloaded += (sender, e) => SolroLin.ViewModels.DeveloperLixViewModel.IsGuestModeChanged -= onGuestModeChanged;
            // Fills the treatment list once at construction; later refreshes come from the
            // guest-mode event or a reset.
            _developerLixViewModel.UpdateTreatments();
        }

        public void ResetButton_Click()
        {
            this.LixTreatmentsGrid.ItemsSource = null;
            // Uses the same null-then-reassign rebinding so the grid shows the reset list.
            _developerLixViewModel.ResetButton_Click();
            this.LixTreatmentsGrid.ItemsSource = _developerLixViewModel.DeveloperLixTreatmentsList;
        }
        public void SaveButton_Click()
        {
            _developerLixViewModel.SaveButton_Click();
        }


        internal void OnDeveloperModeToggled(object sender, global::Microsoft.UI.Xaml.RoutedEventArgs e)
        {
            // The cast requires this handler to be wired only to a ToggleSwitch; any other sender
            // throws InvalidCastException.
            _developerLixViewModel.ToggleGuestMode(((Microsoft.UI.Xaml.Controls.ToggleSwitch)sender).IsOn);
        }
    };
}
