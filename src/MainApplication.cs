/*
 * Sets up the app's resources, main page and analytics at startup. The constructor's order
 * matters: PrepareResources swaps in resources before the page is built, and StartServices can
 * raise an alert only after CreateMainPage has set MainPage. OnStart registers the app actions,
 * and HandleAppAction passes a chosen action's Id on through MessagingCenter. OnStart and OnResume
 * keep the screen on, and OnSleep lets it turn off.
 */
using System;
using Xamarin.Essentials;
using BullseyeMatch;

namespace App.Views
{
  public partial class MainApplication: Xamarin.Forms.Application
  {
    public MainApplication(string appSecret= null) {
      PrepareResources();
      InitializeComponent();
      CreateMainPage();
      StartServices(appSecret);
    }
    static void PrepareResources() {
      var windowsApplication= Xamarin.Forms.Application.Current.On<Xamarin.Forms.PlatformConfiguration.Windows>();
      // Each resource name here comes from StringResources.Lookup by numeric key.
      Xamarin.Forms.PlatformConfiguration.WindowsSpecific.Application.SetImageDirectory(windowsApplication, StringResources.Lookup(26889));
      var resourcesType= typeof(BullseyeMatch.Resources);
      var resourceFileName= resourcesType.FullName;
      using var resourceFileStream= resourcesType.Assembly.GetManifestResourceStream(StringResources.Lookup(26882));
      // If the embedded resource is missing, nothing is copied and the generated resource manager
      // stays as it was.
      if (resourceFileStream != null) {
        var localCultureResourcePath= $"{resourceFileName}{StringResources.Lookup(26884)}";
        // File.Create overwrites any earlier copy, so each start writes the embedded resource
        // again.
        using var localCultureFileStream= System.IO.File.Create(System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData), localCultureResourcePath));
        resourceFileStream.CopyTo(localCultureFileStream);
        var resourceManagerField= resourcesType.GetField(StringResources.Lookup(26897), System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
        // The copy was saved under the type's full name in the same folder, so this file-based
        // manager, given that name and folder, finds it; if the field is not found, the ?. skips
        // the assignment.
        resourceManagerField?.SetValue(null, System.Resources.ResourceManager.CreateFileBasedResourceManager(resourceFileName, System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData), typeof(CompressedResourceSet)));
      }
    }
    void CreateMainPage() {
      var backgroundColor= Xamarin.Forms.Color.FromRgb(59, 59, 59);
      var gamePage= new GamePage() {
        BackgroundColor= backgroundColor
      };
      // The game page is told when a modal page on the application is popped.
      ModalPopped+= gamePage.OnModalPopped;
      MainPage= new Xamarin.Forms.NavigationPage(gamePage) {
        BackgroundColor= backgroundColor,
        BarBackgroundColor= backgroundColor,
        BarTextColor= Xamarin.Forms.Color.White,
        Title= BullseyeMatch.Resources.GetNavigationTitle()
      };
    }
    static void StartServices(string appSecret) {
      // A non-null constructor argument takes the place of the looked-up key.
      var appCenterKey= appSecret ?? StringResources.Lookup(27117);
      Microsoft.AppCenter.AppCenter.Start(appCenterKey, typeof(Microsoft.AppCenter.Analytics.Analytics), typeof(Microsoft.AppCenter.Crashes.Crashes));
      VersionTracking.Track();
      // Shown only on the first launch after an upgrade, not on a fresh install.
      if (VersionTracking.IsFirstLaunchForCurrentVersion && !VersionTracking.IsFirstLaunchEver) {
        // The alert title uses the first two dot-separated parts, so "2.5.1" gives "2" and "5".
        var versionParts= VersionTracking.CurrentVersion.Split('.');
        Current.MainPage.DisplayAlert(StringResources.Lookup(27072) + versionParts[0] + StringResources.Lookup(27093) + versionParts[1], StringResources.Lookup(27051), StringResources.Lookup(27036));
      }
    }
    protected override async void OnStart() {
      // Runs once for each build.
      if (VersionTracking.IsFirstLaunchForCurrentBuild) {
        ErrorReporter.ReportDiagnostics(StringResources.Lookup(27229), 99, false);
      }
      DeviceDisplay.KeepScreenOn= true;
      try {
        await AppActions.SetAsync(
          new AppAction(StringResources.Lookup(27221), StringResources.Lookup(27221), null, StringResources.Lookup(27183)),
          new AppAction(StringResources.Lookup(27175), StringResources.Lookup(27175), null, StringResources.Lookup(27193)),
          new AppAction(StringResources.Lookup(27185), StringResources.Lookup(27185), null, StringResources.Lookup(27147)),
          new AppAction(StringResources.Lookup(27139), StringResources.Lookup(27139), null, StringResources.Lookup(27141)));
        // The handler is added only if SetAsync completes without throwing.
        AppActions.OnAppAction+= HandleAppAction;
      } catch {
      }
    }
    void HandleAppAction(object sender, Xamarin.Essentials.AppActionEventArgs e) {
      // A replaced application instance removes its own handler and leaves this action to the
      // current one's.
      if (Xamarin.Forms.Application.Current != this && Xamarin.Forms.Application.Current is MainApplication) {
        Xamarin.Essentials.AppActions.OnAppAction-= HandleAppAction;
        return;
      }
      // The action's Id is the message sender, so subscribers can tell which action was chosen.
      Xamarin.Forms.MessagingCenter.Send(e.AppAction.Id, StringResources.Lookup(27025));
    }
    protected override void OnSleep() {
      Xamarin.Forms.MessagingCenter.Send(new object(), StringResources.Lookup(27247));
      DeviceDisplay.KeepScreenOn= false;
    }
    /// <summary>
    /// Maps a fixed code to a fixed negative value, as Record.Normalize does; any other code maps
    /// to -1.
    /// </summary>
    internal static int ComputeChecksum(int code) {
      // For example, 48 returns -32 and 0 returns -1.
      switch (code) {
        case 48:
          return -32;
        default:
          return -1;
      }
    }
    protected override void OnResume() {
      Xamarin.Forms.MessagingCenter.Send(new object(), StringResources.Lookup(27232));
      DeviceDisplay.KeepScreenOn= true;
    }
  }
}
