// Stand-in for Xamarin.Forms' Android renderers: lays the app's pages out at a phone's size (400 x 800), sends
// appearing and disappearing as the visible page changes, draws the visible page as text with everything that can
// be used numbered, shows alerts, action sheets and prompts as the phone's questions, and carries out the commands.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace PhoneStandIn
{
    internal sealed class ConsoleScreen
    {
        private const double ScreenWidth = 400;
        private const double ScreenHeight = 800;

        private const string Help = @"Commands (N is a number on the screen):
  tap N           press a button, toolbar item, tappable text or view, list row; on a text field: its return key
  select N        the same as tap (a list row)
  type N text     put the text into field N (type N alone empties it)
  pick N [item]   choose an item of picker N by its text or number (without one it lists them)
  check N         tick or untick check box or switch N
  date N value    set date picker N (yyyy-mm-dd) or time picker N (hh:mm)
  refresh N       pull list N down to refresh it
  tab N           show tab N
  menu            open the side menu
  back            the phone's back button (closes the menu, goes back, cancels a question)
  quit            leave the app
When the phone asks something, answer with a button's number (a prompt: the number, a space and the text),
or for the camera, gallery and files with a file's path.";

        private readonly Phone phone;
        private readonly Application app;
        private readonly List<object> targets = new List<object>();
        private readonly HashSet<Page> realized = new HashSet<Page>();
        private List<Page> shown = new List<Page>();

        public ConsoleScreen(Phone phone, Application app)
        {
            this.phone = phone;
            this.app = app;
            MessagingCenter.Subscribe<Page, AlertArguments>(this, Page.AlertSignalName, (page, a) => Alert(a));
            MessagingCenter.Subscribe<Page, ActionSheetArguments>(this, Page.ActionSheetSignalName, (page, a) => ActionSheet(a));
            MessagingCenter.Subscribe<Page, PromptArguments>(this, Page.PromptSignalName, (page, a) => Prompt(a));
        }

        /// <summary>The screen no longer shows this app (the phone launched it anew).</summary>
        public void Detach()
        {
            MessagingCenter.Unsubscribe<Page, AlertArguments>(this, Page.AlertSignalName);
            MessagingCenter.Unsubscribe<Page, ActionSheetArguments>(this, Page.ActionSheetSignalName);
            MessagingCenter.Unsubscribe<Page, PromptArguments>(this, Page.PromptSignalName);
        }

        /// <summary>True while the visible page says it is working (busy, a running indicator, a refreshing list).</summary>
        public bool Busy
        {
            get
            {
                var chain = Chain();
                return chain.Any(page => page.IsBusy) || (chain.LastOrDefault() as ContentPage)?.Content is View content && Working(content);
            }
        }

        /// <summary>Roughly what Android measures for a view's text or widget, in dp.</summary>
        internal static SizeRequest NativeSize(VisualElement view, double widthConstraint)
        {
            double width = double.IsInfinity(widthConstraint) || widthConstraint <= 0 ? ScreenWidth : widthConstraint;
            string text = view is Label label ? label.FormattedText?.ToString() ?? label.Text : (view as Button)?.Text;
            if (text != null)
            {
                double fontSize = (view as Label)?.FontSize ?? ((Button)view).FontSize;
                double padding = view is Button ? 32 : 0;
                // Text is not measured glyph by glyph as Android does. Its width is taken as
                // length × font size × 0.55, plus 32 for a button's padding, and each line is 1.4
                // × the font size tall, with half the padding added for a button. For example,
                // "Hello" at size 14 gives 38.5 × 19.6, and a button reading "OK" at size 14 gives
                // 47.4 × 35.6.
                double textWidth = text.Length * fontSize * 0.55 + padding;
                int lines = (int)Math.Ceiling(textWidth / width) + text.Count(c => c == '\n');
                return new SizeRequest(new Size(Math.Min(textWidth, width), Math.Max(1, lines) * fontSize * 1.4 + padding / 2));
            }
            switch (view)
            {
                case Editor _:
                    return new SizeRequest(new Size(width, 96));
                case InputView _:
                case Picker _:
                case DatePicker _:
                case TimePicker _:
                    return new SizeRequest(new Size(width, 48));
                case ProgressBar _:
                    return new SizeRequest(new Size(width, 8));
                default:
                    // Any other view without text, an Image among them, asks for 48 × 48 whatever
                    // its content. Android would measure the image or widget itself.
                    return new SizeRequest(new Size(48, 48));
            }
        }

        /// <summary>Lays out pages that came on the screen and sends appearing and disappearing.</summary>
        public void Update()
        {
            var now = new List<Page>();
            var top = app.NavigationProxy.ModalStack.LastOrDefault() ?? app.MainPage;
            if (top != null)
            {
                Shown(top, now);
            }
            if (now.SequenceEqual(shown))
            {
                return;
            }
            var screen = new Rectangle(0, 0, ScreenWidth, ScreenHeight);
            foreach (var page in now)
            {
                if (realized.Add(page))
                {
                    Realize(page);
                    page.DescendantAdded += (sender, e) => Realize(e.Element);
                    if (page is FlyoutPage drawer)
                    {
                        // As the drawer does: back first closes an open side menu.
                        ((IFlyoutPageController)drawer).BackButtonPressed += (sender, e) =>
                        {
                            if (drawer.IsPresented)
                            {
                                drawer.IsPresented = false;
                                e.Handled = true;
                            }
                        };
                    }
                }
                if (page is FlyoutPage flyout)
                {
                    ((IFlyoutPageController)flyout).FlyoutBounds = new Rectangle(0, 0, ScreenWidth * 0.8, ScreenHeight);
                    ((IFlyoutPageController)flyout).DetailBounds = screen;
                }
                if (page == top && page.Bounds != screen)
                {
                    page.Layout(screen);
                }
                else if (page is FlyoutPage || page is IPageContainer<Page>)
                {
                    page.ForceLayout();
                }
            }
            var before = shown;
            shown = now;
            foreach (var page in before.Where(page => !now.Contains(page)).Reverse())
            {
                page.SendDisappearing();
            }
            foreach (var page in now.Where(page => !before.Contains(page)))
            {
                page.SendAppearing();
            }
        }

        public string Render()
        {
            targets.Clear();
            var chain = Chain();
            if (chain.Count == 0)
            {
                return "(the app shows nothing)\n";
            }
            var text = new StringBuilder();
            var nav = chain.OfType<NavigationPage>().LastOrDefault();
            var flyout = chain.OfType<FlyoutPage>().FirstOrDefault();
            var tabs = chain.OfType<TabbedPage>().LastOrDefault();
            var top = nav?.CurrentPage ?? chain.Last();
            string hints = (nav?.StackDepth > 1 ? "  <- back" : flyout != null && !flyout.IsPresented ? "  = menu" : "") + (flyout?.IsPresented == true ? "  (the side menu; back closes it)" : "");
            text.AppendLine(nav != null && !NavigationPage.GetHasNavigationBar(top) ? "==================" : "=== " + top.Title + " ===" + hints);
            // Secondary items, which Android puts in the overflow menu, are listed here after the
            // primary ones on the same toolbar line.
            var items = chain.SkipWhile(page => page != top).SelectMany(page => page.ToolbarItems).OrderBy(item => item.Order == ToolbarItemOrder.Secondary).ToList();
            if (items.Count > 0)
            {
                text.AppendLine("toolbar: " + string.Join("  ", items.Select(item => "[" + Number(item) + "] " + (string.IsNullOrEmpty(item.Text) ? item.IconImageSource?.ToString()?.Replace("File: ", "") : item.Text) + (item.IsEnabled ? "" : " (disabled)"))));
            }
            if (tabs != null)
            {
                text.AppendLine("tabs: " + string.Join("  ", tabs.Children.Select((page, i) => (i + 1) + ":" + (page == tabs.CurrentPage ? "<" + page.Title + ">" : page.Title))));
            }
            text.AppendLine("------------------");
            if (chain.Last() is ContentPage content && content.Content != null)
            {
                foreach (var line in Draw(content.Content))
                {
                    text.AppendLine(line);
                }
            }
            text.AppendLine("==================");
            return text.ToString();
        }

        public void Command(string line)
        {
            Render();
            var words = line.Trim().Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0)
            {
                return;
            }
            string verb = words[0].ToLowerInvariant();
            string rest = words.Length > 2 ? words[2] : null;
            switch (verb)
            {
                case "help":
                    phone.Print(Help);
                    return;
                case "quit":
                    phone.Close();
                    return;
                case "back":
                    Back();
                    return;
                case "menu":
                    var flyout = Chain().OfType<FlyoutPage>().FirstOrDefault();
                    if (flyout == null)
                    {
                        phone.Print("This screen has no side menu.");
                    }
                    else
                    {
                        flyout.IsPresented = true;
                    }
                    return;
                case "tab":
                    var tabs = Chain().OfType<TabbedPage>().LastOrDefault();
                    if (tabs == null || words.Length < 2 || !int.TryParse(words[1], out int tab) || tab < 1 || tab > tabs.Children.Count)
                    {
                        phone.Print(tabs == null ? "This screen has no tabs." : "Give a tab's number.");
                    }
                    else
                    {
                        tabs.CurrentPage = tabs.Children[tab - 1];
                    }
                    return;
            }
            object target = null;
            if (words.Length < 2 || !int.TryParse(words[1], out int n) || n < 1 || n > targets.Count)
            {
                phone.Print(verb == "tap" || verb == "select" || verb == "type" || verb == "pick" || verb == "check" || verb == "date" || verb == "refresh" ? "There is no such number on the screen." : "Unknown command; type help.");
                return;
            }
            target = targets[n - 1];
            if (target is VisualElement element && !element.IsEnabled)
            {
                phone.Print("[" + n + "] is disabled.");
                return;
            }
            if (verb == "tap" || verb == "select")
            {
                Tap(target);
            }
            else if (verb == "type" && target is InputView input && !input.IsReadOnly)
            {
                rest = input.Keyboard == Keyboard.Numeric ? Digits(rest ?? "") : rest ?? "";
                input.Text = rest.Length > input.MaxLength ? rest.Substring(0, input.MaxLength) : rest;
            }
            else if (verb == "pick" && target is Picker picker)
            {
                Pick(picker, rest);
            }
            else if (verb == "check" && (target is CheckBox || target is Switch || IsCheckBox(target)))
            {
                Tap(target);
            }
            else if (verb == "date" && target is DatePicker datePicker && DateTime.TryParseExact(rest, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out var date))
            {
                datePicker.Date = date;
                var nullable = Property(datePicker, "NullableDate");
                if (nullable != null)
                {
                    // The stock date picker renderer sets only Date. This command also sets a
                    // bindable NullableDate when the view has one, so a picker that shows no date
                    // still takes a day equal to the Date it already holds (setting Date to that
                    // day raises no DateSelected).
                    datePicker.SetValue(nullable, date);
                }
            }
            else if (verb == "date" && target is TimePicker timePicker && TimeSpan.TryParseExact(rest, "h\\:mm", CultureInfo.InvariantCulture, out var time))
            {
                timePicker.Time = time;
            }
            else if (verb == "refresh" && target is ListView list)
            {
                list.SendRefreshing();
            }
            else
            {
                phone.Print("[" + n + "] does not take " + verb + (verb == "date" ? " (or the value is not yyyy-mm-dd / hh:mm)" : "") + ".");
            }
        }

        private void Tap(object target)
        {
            switch (target)
            {
                case ToolbarItem item:
                    ((IMenuItemController)item).Activate();
                    break;
                case Button button:
                    button.SendClicked();
                    break;
                case Entry entry:
                    entry.SendCompleted();
                    break;
                case Picker picker:
                    Pick(picker, null);
                    break;
                case CheckBox box:
                    box.IsChecked = !box.IsChecked;
                    break;
                case Switch toggle:
                    toggle.IsToggled = !toggle.IsToggled;
                    break;
                case Row row:
                    row.List.NotifyRowTapped(row.Index, row.Cell);
                    break;
                case ListView list:
                    list.SendRefreshing();
                    break;
                case Tappable span:
                    foreach (var tap in span.Span.GestureRecognizers.OfType<TapGestureRecognizer>())
                    {
                        tap.SendTapped(span.Label);
                    }
                    break;
                case View view when IsCheckBox(view):
                    var isChecked = Property(view, "IsChecked");
                    view.SetValue(isChecked, !(bool)view.GetValue(isChecked));
                    break;
                case View view:
                    // Only recognizers that need a single tap fire. A double-tap recognizer never
                    // fires here, though it does on a touch screen.
                    foreach (var tap in view.GestureRecognizers.OfType<TapGestureRecognizer>().Where(tap => tap.NumberOfTapsRequired <= 1))
                    {
                        tap.SendTapped(view);
                    }
                    break;
                default:
                    phone.Print("Nothing happens.");
                    break;
            }
        }

        private void Pick(Picker picker, string item)
        {
            var choices = picker.Items.ToList();
            int index = item == null ? -1 : choices.FindIndex(choice => string.Equals(choice, item.Trim(), StringComparison.OrdinalIgnoreCase));
            if (index < 0 && int.TryParse(item, out int number) && number >= 1 && number <= choices.Count)
            {
                index = number - 1;
            }
            if (index >= 0)
            {
                picker.SelectedIndex = index;
                return;
            }
            phone.Ask(Box("pick", picker.Title, null, choices), line => Choose(line, choices, i => picker.SelectedIndex = i), () => { });
        }

        private void Back()
        {
            var modal = app.NavigationProxy.ModalStack.LastOrDefault();
            if (modal != null)
            {
                if (!modal.SendBackButtonPressed())
                {
                    app.NavigationProxy.PopModalAsync();
                }
            }
            else if (app.MainPage?.SendBackButtonPressed() != true)
            {
                phone.Print("[phone] back closed the app");
                phone.Close();
            }
        }

        private void Alert(AlertArguments alert)
        {
            var buttons = alert.Accept == null ? new List<string> { alert.Cancel } : new List<string> { alert.Accept, alert.Cancel };
            phone.Ask(Box("alert", alert.Title, alert.Message, buttons), line => Choose(line, buttons, i => alert.SetResult(alert.Accept != null && i == 0)), () => alert.SetResult(false));
        }

        private void ActionSheet(ActionSheetArguments sheet)
        {
            var buttons = sheet.Buttons.Concat(new[] { sheet.Destruction, sheet.Cancel }).Where(button => button != null).ToList();
            phone.Ask(Box("choose", sheet.Title, null, buttons), line => Choose(line, buttons, i => sheet.SetResult(buttons[i])), () => sheet.SetResult(sheet.Cancel));
        }

        private void Prompt(PromptArguments prompt)
        {
            var buttons = new List<string> { prompt.Accept, prompt.Cancel };
            string message = prompt.Message + (string.IsNullOrEmpty(prompt.InitialValue) ? "" : "\n(text: " + prompt.InitialValue + ")") + (string.IsNullOrEmpty(prompt.Placeholder) ? "" : "\n(hint: " + prompt.Placeholder + ")");
            phone.Ask(Box("prompt", prompt.Title, message, buttons) + "\n(answer 1 followed by the text)", line =>
            {
                var parts = line.Split(' ', 2);
                return Choose(parts[0], buttons, i => prompt.SetResult(i == 0 ? parts.Length > 1 ? parts[1] : prompt.InitialValue ?? "" : null));
            }, () => prompt.SetResult(null));
        }

        private bool Choose(string line, List<string> choices, Action<int> choose)
        {
            int index = int.TryParse(line, out int number) ? number - 1 : choices.FindIndex(choice => string.Equals(choice, line, StringComparison.OrdinalIgnoreCase));
            if (index < 0 || index >= choices.Count)
            {
                phone.Print("Answer with one of the numbers.");
                return false;
            }
            choose(index);
            return true;
        }

        private static string Box(string kind, string title, string message, List<string> choices)
        {
            return "--- " + kind + (string.IsNullOrEmpty(title) ? "" : ": " + title) + " ---\n" + (string.IsNullOrEmpty(message) ? "" : message + "\n") + string.Join("  ", choices.Select((choice, i) => "[" + (i + 1) + "] " + choice));
        }

        /// <summary>The pages on the screen, outermost first: the shown child of each container.</summary>
        private List<Page> Chain()
        {
            var chain = new List<Page>();
            for (var page = app.NavigationProxy.ModalStack.LastOrDefault() ?? app.MainPage; page != null;)
            {
                chain.Add(page);
                page = page is FlyoutPage flyout ? (flyout.IsPresented ? flyout.Flyout : flyout.Detail) : (page as IPageContainer<Page>)?.CurrentPage;
            }
            return chain;
        }

        /// <summary>The pages that are on the screen; a side menu stays there while it is closed, as on Android.</summary>
        private static void Shown(Page page, List<Page> pages)
        {
            pages.Add(page);
            if (page is FlyoutPage flyout)
            {
                Shown(flyout.Flyout, pages);
                Shown(flyout.Detail, pages);
            }
            else if (page is IPageContainer<Page> container && container.CurrentPage != null)
            {
                Shown(container.CurrentPage, pages);
            }
        }

        private int Number(object target)
        {
            targets.Add(target);
            return targets.Count;
        }

        private List<string> Draw(View view)
        {
            if (!view.IsVisible)
            {
                return new List<string>();
            }
            if (!(view is Label) && view.GestureRecognizers.OfType<TapGestureRecognizer>().Any())
            {
                int n = Number(view);
                var inner = DrawInner(view);
                return new List<string> { "[" + n + "] " + (inner.Count == 0 ? "(tap)" : string.Join("  ", inner.Select(line => line.Trim()))) };
            }
            return DrawInner(view);
        }

        private List<string> DrawInner(View view)
        {
            switch (view)
            {
                case Label label:
                    return DrawLabel(label);
                case Button button:
                    return One("[" + Number(button) + "] < " + button.Text + " >" + Disabled(button));
                case Entry entry:
                    return One("[" + Number(entry) + "] " + Hint(entry.Placeholder) + "\"" + (entry.IsPassword ? new string('*', entry.Text?.Length ?? 0) : entry.Text) + "\"" + Disabled(entry));
                case InputView input:
                    string placeholder = (input as Editor)?.Placeholder ?? (input as SearchBar)?.Placeholder;
                    return One("[" + Number(input) + "] " + Hint(placeholder) + "\"" + input.Text?.Replace("\n", "\\n") + "\"" + Disabled(input));
                case Picker picker:
                    return One("[" + Number(picker) + "] " + picker.Title + ": [" + (picker.SelectedIndex >= 0 && picker.SelectedIndex < picker.Items.Count ? picker.Items[picker.SelectedIndex] : "") + " v]" + Disabled(picker));
                case DatePicker datePicker:
                    var nullable = Property(datePicker, "NullableDate");
                    var date = nullable != null ? (DateTime?)datePicker.GetValue(nullable) : datePicker.Date;
                    return One("[" + Number(datePicker) + "] date: " + (date?.ToString("yyyy-MM-dd") ?? "(none)") + Disabled(datePicker));
                case TimePicker timePicker:
                    return One("[" + Number(timePicker) + "] time: " + timePicker.Time.ToString("hh\\:mm") + Disabled(timePicker));
                case CheckBox box:
                    return One("[" + Number(box) + "] [" + (box.IsChecked ? "x" : " ") + "]" + Disabled(box));
                case Switch toggle:
                    return One("[" + Number(toggle) + "] (" + (toggle.IsToggled ? "on" : "off") + ")" + Disabled(toggle));
                case View box when IsCheckBox(box):
                    var text = Property(box, "Text");
                    return One("[" + Number(box) + "] [" + ((bool)box.GetValue(Property(box, "IsChecked")) ? "x" : " ") + "] " + (text == null ? "" : box.GetValue(text)) + Disabled(box));
                case ListView list:
                    return DrawList(list);
                case ActivityIndicator indicator:
                    return indicator.IsRunning ? One("(working...)") : new List<string>();
                case ProgressBar bar:
                    // A disabled ProgressBar is not drawn at all here, although Android still
                    // draws it. An enabled one at zero progress is shown as working rather than as
                    // an empty bar.
                    return bar.IsEnabled ? One(bar.Progress > 0 ? "(progress " + bar.Progress.ToString("P0") + ")" : "(working...)") : new List<string>();
                case Image image:
                    return One("(image" + (image.Source is FileImageSource file ? " " + file.File : "") + ")");
                case Layout layout:
                    return DrawChildren(((ILayoutController)layout).Children.OfType<View>());
                default:
                    return new List<string>();
            }
        }

        private List<string> DrawLabel(Label label)
        {
            string text = label.FormattedText == null ? label.Text : string.Concat(label.FormattedText.Spans.Select(span => span.GestureRecognizers.OfType<TapGestureRecognizer>().Any() ? "[" + Number(new Tappable(span, label)) + "] " + span.Text : span.Text));
            if (label.GestureRecognizers.OfType<TapGestureRecognizer>().Any())
            {
                text = "[" + Number(label) + "] " + text;
            }
            return string.IsNullOrEmpty(text) ? new List<string>() : Icons(text).Split('\n').ToList();
        }

        /// <summary>Views are read row by row as laid out; views that share a row and take a line each share it.</summary>
        private List<string> DrawChildren(IEnumerable<View> children)
        {
            var views = children.Where(view => view.IsVisible).OrderBy(view => Math.Round(view.Bounds.Y)).ThenBy(view => view.Bounds.X).ToList();
            var lines = new List<string>();
            for (int i = 0; i < views.Count;)
            {
                int j = i + 1;
                double bottom = views[i].Bounds.Bottom;
                while (j < views.Count && views[i].Height > 0 && views[j].Height > 0 && views[j].Y < bottom - 0.5)
                {
                    bottom = Math.Max(bottom, views[j].Bounds.Bottom);
                    j++;
                }
                var drawn = views.Skip(i).Take(j - i).Select(Draw).Where(view => view.Count > 0).ToList();
                if (drawn.Count > 1 && drawn.All(view => view.Count == 1))
                {
                    lines.Add(string.Join("  ", drawn.Select(view => view[0].Trim())));
                }
                else
                {
                    drawn.ForEach(lines.AddRange);
                }
                i = j;
            }
            return lines;
        }

        /// <summary>Each row is drawn from its cell (its item template or template selector) on one line.</summary>
        private List<string> DrawList(ListView list)
        {
            var lines = new List<string>();
            if (list.Header is View header)
            {
                lines.AddRange(Draw(header));
            }
            if (list.IsPullToRefreshEnabled)
            {
                lines.Add("[" + Number(list) + "] (pull to refresh)" + (list.IsRefreshing ? " refreshing..." : ""));
            }
            var rows = ((ITemplatedItemsView<Cell>)list).TemplatedItems;
            for (int i = 0; i < rows.Count; i++)
            {
                var cell = rows[i];
                int n = Number(new Row(list, i, cell));
                var drawn = new List<string>();
                if (cell is ViewCell viewCell && viewCell.View != null)
                {
                    double width = list.Width > 0 ? list.Width : ScreenWidth;
                    Realize(viewCell.View);
                    viewCell.View.Layout(new Rectangle(0, 0, width, viewCell.View.Measure(width, double.PositiveInfinity, MeasureFlags.IncludeMargins).Request.Height));
                    drawn = Draw(viewCell.View);
                }
                else if (cell is TextCell textCell)
                {
                    drawn = new List<string> { textCell.Text, textCell.Detail }.Where(line => !string.IsNullOrEmpty(line)).ToList();
                }
                bool selected = list.SelectedItem != null && Equals(list.SelectedItem, cell.BindingContext);
                lines.Add("[" + n + "]" + (selected ? "* " : " ") + (drawn.Count == 0 ? "(row)" : string.Join(" | ", drawn.Select(line => line.Trim()))));
            }
            if (rows.Count == 0)
            {
                lines.Add("(no rows)");
            }
            if (list.Footer is View footer)
            {
                lines.AddRange(Draw(footer));
            }
            return lines;
        }

        /// <summary>What a renderer does for an element it draws: the element is on the platform from now on.</summary>
        private static void Realize(Element element)
        {
            if (element is VisualElement visual)
            {
                ((IVisualElementController)visual).IsPlatformEnabled = true;
            }
            foreach (var child in ((IElementController)element).LogicalChildren)
            {
                Realize(child);
            }
        }

        private static bool Working(View view)
        {
            return view.IsVisible && (view is ActivityIndicator indicator && indicator.IsRunning || view is ProgressBar bar && bar.IsEnabled && bar.Progress == 0 || view is ListView list && list.IsRefreshing
                || view is Layout layout && ((ILayoutController)layout).Children.OfType<View>().Any(Working));
        }

        /// <summary>
        /// A numeric keyboard, as Android's digits key listener, lets through only digits, a leading sign and one
        /// decimal separator.
        /// </summary>
        private static string Digits(string text)
        {
            string separator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            var kept = new StringBuilder();
            foreach (char c in text)
            {
                if (char.IsDigit(c) || (c == '-' && kept.Length == 0) || (c.ToString() == separator && !kept.ToString().Contains(separator)))
                {
                    kept.Append(c);
                }
            }
            return kept.ToString();
        }

        /// <summary>A check box that is no Xamarin.Forms CheckBox: a view with a bindable IsChecked.</summary>
        private static bool IsCheckBox(object target) => target is View view && !(target is CheckBox) && Property(view, "IsChecked") != null;

        private static BindableProperty Property(BindableObject bindable, string name)
        {
            return bindable.GetType().GetField(name + "Property", BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy)?.GetValue(null) as BindableProperty;
        }

        /// <summary>Icon font glyphs (Unicode private use) are shown by their code.</summary>
        private static string Icons(string text)
        {
            return string.Concat(text.Select(c => c >= '\uE000' && c <= '\uF8FF' ? "(icon " + ((int)c).ToString("x4") + ")" : c.ToString()));
        }

        private static string Hint(string placeholder) => string.IsNullOrEmpty(placeholder) ? "" : placeholder + ": ";

        private static string Disabled(VisualElement element) => element.IsEnabled ? "" : " (disabled)";

        private static List<string> One(string line) => new List<string> { line };

        private sealed class Row
        {
            public Row(ListView list, int index, Cell cell)
            {
                List = list;
                Index = index;
                Cell = cell;
            }

            public ListView List { get; }

            public int Index { get; }

            public Cell Cell { get; }
        }

        private sealed class Tappable
        {
            public Tappable(Span span, Label label)
            {
                Span = span;
                Label = label;
            }

            public Span Span { get; }

            public Label Label { get; }
        }
    }
}
