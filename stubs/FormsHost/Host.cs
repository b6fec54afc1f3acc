// Stand-in for the phone platform: Xamarin.Forms' Android and iOS renderers can't run here, so
// this host does their part and no more. It starts the app, sends start and appearing as a
// platform does, answers alerts, and prints the screen as text instead of drawing it: the menu
// entries, then the page shown with each label, span, button, image source and list row. A tap
// is named by the text of the element that shows it.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace FormsHost
{
    public class Host
    {
        readonly TextWriter output;
        readonly MainLoop mainLoop = new MainLoop();
        readonly List<(string Text, Action Tap)> taps = new List<(string, Action)>();
        Application app;

        public Host(TextWriter output)
        {
            this.output = output;
        }

        public void Start()
        {
            Device.PlatformServices = new PlatformServices(output);
            Device.Info = new ScreenInfo();
            Device.SetIdiom(TargetIdiom.Phone);
            DependencyService.Register<ISystemResourcesProvider, SystemResources>();
            MessagingCenter.Subscribe<Page, AlertArguments>(this, Page.AlertSignalName, (page, alert) =>
            {
                if (Application.Current != app)
                    return;
                // Answered with its first button: accept where it has one, else cancel.
                output.WriteLine($"Alert: {alert.Title} | {alert.Message} | {alert.Accept ?? alert.Cancel}");
                alert.SetResult(alert.Accept != null);
            });
            Run(() =>
            {
                app = new GALVEFEN.App();
                app.SendStart();
            });
        }

        /// <summary>
        /// Taps the element that shows text, waits for the page's loading to end and prints the
        /// screen again. False when nothing on the screen shows that text.
        /// </summary>
        public bool Tap(string text)
        {
            var tap = taps.FirstOrDefault(t => t.Text == text).Tap;
            if (tap == null)
            {
                output.WriteLine("Nothing shows: " + text);
                return false;
            }
            output.WriteLine("Tap: " + text);
            Run(tap);
            return true;
        }

        /// <summary>
        /// Runs action on the main loop, sends disappearing and appearing to the pages that it
        /// took off and put on the screen, waits for their loading and prints the screen.
        /// </summary>
        void Run(Action action)
        {
            var before = Shown();
            var previous = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(mainLoop);
            try
            {
                action();
                var after = Shown();
                foreach (var page in before.Except(after))
                    page.SendDisappearing();
                foreach (var page in after)
                    page.IsPlatformEnabled = true;
                foreach (var page in after)
                    page.SendAppearing();
                mainLoop.RunUntilIdle(TimeSpan.FromSeconds(5));
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(previous);
            }
            Print();
        }

        /// <summary>
        /// The pages on the screen, outermost first: the menu page's detail, down through
        /// navigation stacks and tabs to the current page.
        /// </summary>
        List<Page> Shown()
        {
            var pages = new List<Page>();
            for (var page = app?.MainPage; page != null; page = page is FlyoutPage flyout ? flyout.Detail : (page as IPageContainer<Page>)?.CurrentPage)
                pages.Add(page);
            return pages;
        }

        void Print()
        {
            taps.Clear();
            var lines = new List<string>();
            foreach (var page in Shown())
            {
                if (page is TabbedPage tabbed)
                {
                    lines.Add("Tabs: " + string.Join(" | ", tabbed.Children.Select(tab => tab == tabbed.CurrentPage ? $"[{tab.Title}]" : tab.Title)));
                    foreach (var tab in tabbed.Children)
                        taps.Add((tab.Title, () => tabbed.CurrentPage = tab));
                }
                if (page is ContentPage || page is TabbedPage)
                {
                    lines.Add($"Page: {page.GetType().Name} {page.Title}".TrimEnd());
                    lines.AddRange(page.ToolbarItems.Select(item => "Toolbar: " + item.Text));
                }
                if (page is ContentPage content)
                    Walk(content.Content, lines, "Row");
            }
            if (app.MainPage is FlyoutPage menu)
            {
                var entries = new List<string>();
                Walk(menu.Flyout, entries, "Menu");
                lines.InsertRange(0, entries);
            }
            foreach (var line in lines)
                output.WriteLine(line);
        }

        /// <summary>
        /// Adds a line for each label, span, button, image and list row under element, and the
        /// taps they offer.
        /// </summary>
        void Walk(Element element, List<string> lines, string rowName)
        {
            switch (element)
            {
                case Label label when label.FormattedText != null:
                    lines.Add("Label: " + string.Join(" ", label.FormattedText.Spans.Select(span => span.Text)));
                    foreach (var span in label.FormattedText.Spans)
                        foreach (var gesture in span.GestureRecognizers.OfType<TapGestureRecognizer>())
                            taps.Add((span.Text, () => gesture.SendTapped(label)));
                    break;
                case Label label:
                    lines.Add("Label: " + label.Text);
                    break;
                case Button button:
                    lines.Add("Button: " + button.Text);
                    taps.Add((button.Text, button.SendClicked));
                    break;
                case Image image:
                    lines.Add("Image: " + (image.Source is UriImageSource uri ? uri.Uri.ToString() : (image.Source as FileImageSource)?.File));
                    break;
                case ListView list:
                    for (var index = 0; index < list.TemplatedItems.Count; index++)
                    {
                        var row = index;
                        var cell = list.TemplatedItems[row];
                        var parts = new List<string>();
                        if (cell is TextCell text)
                            parts.Add("Text: " + text.Text);
                        else if (cell is ViewCell view)
                            Walk(view.View, parts, rowName);
                        parts = parts.Select(part => part.Substring(part.IndexOf(": ") + 2)).ToList();
                        lines.Add($"{rowName}: " + string.Join(" | ", parts));
                        foreach (var part in parts)
                            taps.Add((part, () => list.NotifyRowTapped(row, cell)));
                    }
                    break;
                default:
                    foreach (var child in element.LogicalChildren)
                        Walk(child, lines, rowName);
                    break;
            }
        }
    }

    /// <summary>
    /// The main thread's loop: work posted back to it after an await runs in order when the host
    /// waits, and it counts the async void handlers, such as OnAppearing, that have not ended.
    /// </summary>
    class MainLoop : SynchronizationContext
    {
        readonly BlockingCollection<(SendOrPostCallback Work, object State)> queue = new BlockingCollection<(SendOrPostCallback, object)>();
        int running;

        public override void Post(SendOrPostCallback work, object state) => queue.Add((work, state));

        public override void OperationStarted() => Interlocked.Increment(ref running);

        public override void OperationCompleted() => Interlocked.Decrement(ref running);

        public void RunUntilIdle(TimeSpan limit)
        {
            var end = DateTime.UtcNow + limit;
            while (running > 0 || queue.Count > 0)
            {
                var left = end - DateTime.UtcNow;
                if (left <= TimeSpan.Zero || !queue.TryTake(out var item, left))
                    return;
                item.Work(item.State);
            }
        }
    }
}
