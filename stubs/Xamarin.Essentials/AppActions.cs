// Stand-in for Xamarin.Essentials.AppActions: the launcher's shortcuts; Invoke is the user's tap on one of them.
using System;
using System.Linq;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static class AppActions
    {
        private static AppAction[] actions = new AppAction[0];

        public static event EventHandler<AppActionEventArgs> OnAppAction;

        public static Task SetAsync(params AppAction[] actions)
        {
            AppActions.actions = actions;
            return Task.CompletedTask;
        }

        // The launcher's tap on the shortcut with this id, raised on the caller's thread.
        public static void Invoke(string id) => OnAppAction?.Invoke(null, new AppActionEventArgs(actions.First(action => action.Id == id)));
    }

    public class AppAction
    {
        public AppAction(string id, string title, string subtitle = null, string icon = null) => Id = id;

        public string Id { get; }
    }

    public class AppActionEventArgs : EventArgs
    {
        public AppActionEventArgs(AppAction appAction) => AppAction = appAction;

        public AppAction AppAction { get; }
    }
}
