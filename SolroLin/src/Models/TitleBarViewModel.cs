/*
 * Drives the title bar text: on construction it shows a random greeting from the HelloAgain
 * resources with the app icon hidden, then after five minutes switches to the fixed app name with
 * the icon shown. The ObservableProperty fields generate change-notifying properties for binding.
 */
using System.Linq;
using CommunityToolkit.Mvvm.ComponentModel;
using SolroLin.Utils;

namespace SolroLin.Models
{
    public partial class TitleBarViewModel : ObservableObject
    {
        [ObservableProperty] private string _helloAgainTitle;
        [ObservableProperty] private Microsoft.UI.Xaml.Visibility _SolroLinIconVisibility =
            Microsoft.UI.Xaml.Visibility.Collapsed;

        readonly System.Random random = new System.Random();
        public TitleBarViewModel()
        {
            InitialHelloAgainTitle();
        }
        /// <summary>
        /// Declared async void so the constructor can start it without awaiting; the reset follows
        /// the delay.
        /// </summary>
        public async void InitialHelloAgainTitle()
        {
            RandomSelectTitle();
            await System.Threading.Tasks.Task.Delay(System.TimeSpan.FromMinutes(5));
            ResetHelloAgainTitle();
        }

        public void RandomSelectTitle()
        {
            var titles = AppUtil.RetrieveAllFromResw("HelloAgain").Values.ToList();

            // Next(count) yields 0 to count-1; with no resource entries it yields 0 and the lookup
            // throws.
            var randomIndex = random.Next(titles.Count);

            HelloAgainTitle = titles[randomIndex];

            SolroLinIconVisibility = Microsoft.UI.Xaml.Visibility.Collapsed;
        }
        public void ResetHelloAgainTitle()
        {
            HelloAgainTitle = "SolroLin";
            SolroLinIconVisibility = Microsoft.UI.Xaml.Visibility.Visible; 
        }
    }
}
