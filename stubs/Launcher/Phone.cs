// Launcher: does the device's part for the Android head, and no more. It starts the activity that is
// marked MainLauncher as Android does, runs the app's main thread, shows the page on view as text and
// takes the user's touches as commands.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using Android.App;
using Xamarin.Forms;

namespace Launcher
{
    public sealed class Phone : SynchronizationContext
    {
        readonly BlockingCollection<(SendOrPostCallback, object)> queue = new BlockingCollection<(SendOrPostCallback, object)>();
        int pending;

        Phone()
        {
        }

        /// <summary>Creates the launcher activity and calls its OnCreate, as Android does.</summary>
        public static Phone Start()
        {
            var phone = new Phone();
            var activity = typeof(IxnoNor.Droid.MainActivity).Assembly.GetTypes()
                .Single(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
            phone.Run(() => activity.GetMethod("OnCreate", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(Activator.CreateInstance(activity), new object[] { null }));
            return phone;
        }

        /// <summary>Runs one command; returns what went wrong, or null.</summary>
        public string Execute(string command)
        {
            var words = command.Trim().Split(new[] { ' ' }, 2);
            var argument = words.Length > 1 ? words[1].Trim() : "";
            var view = Elements(OnView()).ToList();
            switch (words[0])
            {
                case "tap":
                    var button = view.OfType<Button>().FirstOrDefault(b => argument.Length > 0 && b.Text.StartsWith(argument, StringComparison.OrdinalIgnoreCase));
                    if (button == null)
                        return "no button " + argument;
                    Run(((IButtonController)button).SendClicked);
                    return null;
                case "menu":
                    if (!(Application.Current.MainPage is MasterDetailPage menu))
                        return "no side menu";
                    menu.IsPresented = true;
                    return null;
                case "row":
                    var list = view.OfType<ListView>().FirstOrDefault();
                    if (list == null || !int.TryParse(argument, out int row) || row < 1 || row > Rows(list).Count)
                        return "no row " + argument;
                    Run(() => list.NotifyRowTapped(row - 1, null));
                    return null;
                case "type":
                    var search = view.OfType<SearchBar>().FirstOrDefault();
                    if (search == null)
                        return "no search bar";
                    Run(() => search.Text = argument);
                    return null;
                case "back":
                    return Back();
                default:
                    return "unknown command " + words[0];
            }
        }

        /// <summary>The page on view, its title, then its labels, buttons, search bar and list rows.</summary>
        public string Screen()
        {
            var page = OnView();
            var lines = new List<string> { "== " + page.Title + " ==" };
            foreach (var element in Elements(page))
            {
                if (element is Label label && !string.IsNullOrEmpty(label.Text))
                    lines.Add(label.Text);
                else if (element is Button button)
                    lines.Add("[" + button.Text + "]");
                else if (element is SearchBar search)
                    lines.Add("search: " + search.Text);
                else if (element is ListView list)
                    lines.AddRange(Rows(list).Select((row, i) => (i + 1) + ". " + row));
            }
            return string.Join(Environment.NewLine, lines);
        }

        static Page OnView()
        {
            var page = Application.Current.MainPage;
            while (true)
            {
                if (page is MasterDetailPage menu)
                    page = menu.IsPresented ? menu.Master : menu.Detail;
                else if (page is NavigationPage navigation)
                    page = navigation.CurrentPage;
                else
                    return page;
            }
        }

        /// <summary>The page's elements in order; a list's rows are not among them.</summary>
        static IEnumerable<Element> Elements(Element element)
        {
            yield return element;
            if (element is ListView)
                yield break;
            foreach (var child in element.LogicalChildren)
                foreach (var descendant in Elements(child))
                    yield return descendant;
        }

        /// <summary>Each row as its template shows it.</summary>
        static List<string> Rows(ListView list)
        {
            return list.TemplatedItems.OfType<ViewCell>()
                .Select(cell => string.Join(" | ", Elements(cell.View).OfType<Label>().Select(l => l.Text)))
                .ToList();
        }

        string Back()
        {
            var menu = Application.Current.MainPage as MasterDetailPage;
            if (menu != null && menu.IsPresented)
            {
                menu.IsPresented = false;
                return null;
            }
            var navigation = (menu?.Detail ?? Application.Current.MainPage) as NavigationPage;
            if (navigation == null || navigation.StackDepth < 2)
                return "nothing to go back to";
            Run(() => navigation.PopAsync());
            return null;
        }

        /// <summary>
        /// Runs the action on the main thread, then the work that it posts back, until every async
        /// handler that it started has finished.
        /// </summary>
        void Run(Action action)
        {
            var previous = Current;
            SetSynchronizationContext(this);
            try
            {
                action();
                while (Volatile.Read(ref pending) > 0 || queue.Count > 0)
                {
                    var (callback, state) = queue.Take();
                    callback(state);
                }
            }
            finally
            {
                SetSynchronizationContext(previous);
            }
        }

        /// <summary>
        /// Unlike the base SynchronizationContext.Post, which hands the callback to the thread
        /// pool, this only adds it to the queue, so posted work runs on the thread inside Run, in
        /// order, whenever a Run drains the queue.
        /// </summary>
        public override void Post(SendOrPostCallback d, object state) => queue.Add((d, state));

        /// <summary>
        /// The base class does nothing in OperationStarted and OperationCompleted; here they keep a
        /// count of running operations, such as async void handlers, and Run keeps taking from the
        /// queue until that count is back at zero.
        /// </summary>
        public override void OperationStarted() => Interlocked.Increment(ref pending);

        public override void OperationCompleted() => Interlocked.Decrement(ref pending);
    }
}
