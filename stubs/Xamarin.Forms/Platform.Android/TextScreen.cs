// Stand-in for the Xamarin.Forms Android renderers: a text screen that prints the visible page as an outline and takes the user's commands (tap, type, pick, ...).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace Xamarin.Forms.Platform.Android
{
    public partial class ScreenDialog
    {
        public string Title;
        public string Message;
        public List<string> Buttons = new List<string>();
        public bool IsPrompt;
        public string Placeholder;
        public Action<string> OnAnswer;
    }

    public static partial class TextScreen
    {
        // One visible element of the page, in visual order.
        sealed class Item
        {
            public Element Element;
            public string Name;
            public string Line;
            public int Depth;
            public ListView List;
            public int Row = -1;
            public string[] Keys;
        }

        static readonly List<ScreenDialog> dialogs = new List<ScreenDialog>();
        static readonly Dictionary<Type, FieldInfo[]> fieldCache = new Dictionary<Type, FieldInfo[]>();

        // How long a command may take (its `async void` handlers included) before the screen is printed anyway.
        public static TimeSpan CommandTimeout { get; set; } = TimeSpan.FromSeconds(10);

        public static void ShowDialog(ScreenDialog d)
        {
            lock (dialogs)
                dialogs.Add(d);
        }

        public static void CloseDialog(ScreenDialog d)
        {
            lock (dialogs)
                dialogs.Remove(d);
        }

        internal static void CloseAllDialogs()
        {
            lock (dialogs)
                dialogs.Clear();
        }

        // Runs the action on the UI thread and waits for it.
        public static void Invoke(Action action) => UiThread.Invoke(action);

        public static string Render()
        {
            string screen = null;
            try
            {
                UiThread.Invoke(() => screen = RenderNow(), CommandTimeout);
            }
            catch (TimeoutException)
            {
                return "(the app is not responding)\n";
            }
            return screen;
        }

        public static bool WaitUntil(Func<string, bool> screenCondition, TimeSpan timeout)
        {
            DateTime end = DateTime.UtcNow + timeout;
            while (true)
            {
                if (screenCondition(Render()))
                    return true;
                if (DateTime.UtcNow > end)
                    return false;
                Thread.Sleep(50);
            }
        }

        public static void Run(TextReader input, TextWriter output)
        {
            Settle(0);
            output.Write(TakeNotes() + Render());
            output.Flush();
            string line;
            while ((line = input.ReadLine()) != null)
            {
                line = line.Trim();
                if (line.Length == 0)
                    continue;
                if (line == "quit")
                {
                    output.WriteLine("> quit");
                    break;
                }
                output.Write(Execute(line));
                output.Flush();
            }
        }

        public static string Execute(string command)
        {
            command = (command ?? "").Trim();
            var sb = new StringBuilder("> " + command + "\n");
            int baseline = Work();
            string error = null;
            string verb = command.Split(' ')[0].ToLowerInvariant();
            string rest = command.Length > verb.Length ? command.Substring(verb.Length).Trim() : "";
            if (verb == "wait")
            {
                if (double.TryParse(rest, NumberStyles.Float, CultureInfo.InvariantCulture, out double seconds))
                    Thread.Sleep(TimeSpan.FromSeconds(seconds));
                else
                    error = "! usage: wait <seconds>";
            }
            else if (verb != "screen" && verb != "quit")
            {
                try
                {
                    UiThread.Invoke(() => error = Command(verb, rest), CommandTimeout);
                }
                catch (Exception e)
                {
                    error = "! exception: " + e.GetType().Name + ": " + e.Message;
                    Console.Error.WriteLine(e);
                }
            }
            Settle(baseline);
            if (error != null)
                sb.Append(error).Append('\n');
            sb.Append(TakeNotes());
            sb.Append(Render());
            return sb.ToString();
        }

        static string TakeNotes() => string.Concat(UiThread.TakeNotes().Select(n => n + "\n"));

        // Running `async void` methods (handlers) not counting those that wait for an open dialog's answer.
        static int Work()
        {
            int open;
            lock (dialogs)
                open = dialogs.Count(d => d.IsPrompt || d.Buttons.Count > 0);
            return Math.Max(0, UiThread.PendingOperations - open);
        }

        // Waits until the UI thread has nothing to do and the `async void` work started by the command has finished (or waits for a dialog's answer).
        static void Settle(int baseline)
        {
            DateTime end = DateTime.UtcNow + CommandTimeout;
            DateTime quietSince = DateTime.MaxValue;
            while (DateTime.UtcNow < end)
            {
                bool quiet = UiThread.IsIdle && Work() <= baseline;
                if (!quiet)
                    quietSince = DateTime.MaxValue;
                else if (quietSince == DateTime.MaxValue)
                    quietSince = DateTime.UtcNow;
                else if (DateTime.UtcNow - quietSince > TimeSpan.FromMilliseconds(40))
                    return;
                Thread.Sleep(5);
            }
        }

        static ScreenDialog BlockingDialog()
        {
            lock (dialogs)
                return dialogs.LastOrDefault(d => d.IsPrompt || d.Buttons.Count > 0);
        }

        static string Command(string verb, string rest)
        {
            if (verb == "answer")
                return Answer(rest);
            if (verb == "gps")
                return MovePhone(rest);
            if (verb != "tap" && verb != "type" && verb != "pick" && verb != "toggle" && verb != "set" && verb != "swipe" && verb != "back")
                return "! unknown command: " + verb + " (tap, type, pick, toggle, set, swipe, back, answer, gps, wait, screen, quit)";
            ScreenDialog open = BlockingDialog();
            if (open != null)
                return "! a dialog is open: answer it first";
            if (verb == "back")
                return Back();
            List<Item> items = Collect();
            switch (verb)
            {
                case "tap":
                    return Tap(items, rest);
                case "type":
                    return SetText(items, rest);
                case "pick":
                    return Pick(items, rest);
                case "toggle":
                    return Toggle(items, rest);
                case "set":
                    return Set(items, rest);
                default:
                    return Swipe(items, rest);
            }
        }

        static string Answer(string text)
        {
            ScreenDialog d;
            lock (dialogs)
                d = dialogs.LastOrDefault(x => x.IsPrompt || x.Buttons.Count > 0);
            if (d == null)
                return "! no dialog to answer";
            string answer = text;
            if (!d.IsPrompt)
            {
                answer = d.Buttons.FirstOrDefault(b => string.Equals(b, text, StringComparison.OrdinalIgnoreCase))
                    ?? d.Buttons.FirstOrDefault(b => b != null && b.IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0);
                if (answer == null)
                    return "! no such button: " + text;
            }
            CloseDialog(d);
            d.OnAnswer?.Invoke(answer);
            return null;
        }

        static string Back()
        {
            AppNavigation nav = AppNavigation.Instance;
            Page top = nav.Visible;
            if (top == null)
                return "! no page";
            if (top.SendBackButtonPressed())
                return null;
            // On Android, back on a lone page with no modal would leave the activity. This command
            // instead reports that there is nothing to go back to.
            if (nav.ModalStack.Count > 0)
                nav.PopModalAsync(false);
            else if (nav.NavigationStack.Count > 1)
                nav.PopAsync(false);
            else
                return "! nothing to go back to";
            return null;
        }

        static string Tap(List<Item> items, string query)
        {
            Item item = Find(items, query, IsTappable) ?? Find(items, query, i => true) ?? FindInside(items, query);
            if (item == null)
                return OpenNotification(query) ? null : "! no such target: " + query;
            // an input-transparent view passes the touch to its parent: only the parent need be enabled
            if (!IsEnabled(item.Element is VisualElement see && see.InputTransparent ? item.Element.Parent : item.Element))
                return "! disabled: " + query;
            if (item.Element is Button button && !button.InputTransparent)
            {
                button.SendClicked();
                return null;
            }
            if (item.Element is Switch sw && !sw.InputTransparent)
            {
                sw.IsToggled = !sw.IsToggled;
                return null;
            }
            for (Element e = item.Element; e != null; e = e.Parent)
            {
                if (e is VisualElement transparent && transparent.InputTransparent)
                    continue;
                if (e is View v && v.OnTap())
                    return null;
                var taps = e is View view ? view.GestureRecognizers.OfType<TapGestureRecognizer>().ToList() : new List<TapGestureRecognizer>();
                if (taps.Count > 0)
                {
                    foreach (TapGestureRecognizer tap in taps)
                        tap.SendTapped((View)e);
                    return null;
                }
                if (e is Cell cell && cell.Parent is ListView list)
                {
                    list.NotifyRowTapped(list.Cells.ToList().IndexOf(cell));
                    return null;
                }
                if (e is Page)
                    break;
            }
            return "! not tappable: " + query;
        }

        static string SetText(List<Item> items, string rest)
        {
            Item item = FindWithValue(items, rest, i => i.Element is Entry || i.Element is Editor, out string text);
            if (item == null)
                return "! no such target: " + rest;
            if (!IsEnabled(item.Element))
                return "! disabled: " + item.Name;
            TypeInto((VisualElement)item.Element, text);
            return null;
        }

        // Focus, the new text (TextChanged), the keyboard's done key (Completed), focus moves on (Unfocused).
        static void TypeInto(VisualElement view, string text)
        {
            // The whole text arrives in one assignment, so TextChanged fires once with the final
            // text. Typing on an Android keyboard changes the text, and raises TextChanged, key by
            // key.
            view.Focus();
            if (view is Entry entry)
            {
                entry.Text = text;
                entry.SendCompleted();
            }
            else
            {
                ((Editor)view).Text = text;
                ((Editor)view).SendCompleted();
            }
            view.Unfocus();
        }

        static string Pick(List<Item> items, string query)
        {
            List<Item> rows = items.Where(i => i.Row >= 0 && i.Element is Cell).ToList();
            Item row = null;
            if (int.TryParse(query, out int n))
            {
                ListView list = rows.Select(r => r.List).Distinct().FirstOrDefault(l => l.Cells.Count >= n && n > 0);
                row = list == null ? null : rows.FirstOrDefault(r => r.List == list && r.Row == n - 1);
            }
            row = row ?? Find(rows, query, i => true);
            if (row == null)
                return "! no such item: " + query;
            if (!IsEnabled(row.List))
                return "! disabled: " + query;
            row.List.NotifyRowTapped(row.Row);
            return null;
        }

        static string Toggle(List<Item> items, string query)
        {
            Item item = Find(items, query, i => i.Element is Switch);
            if (item == null)
                return Tap(items, query);
            if (!IsEnabled(item.Element))
                return "! disabled: " + query;
            var sw = (Switch)item.Element;
            sw.IsToggled = !sw.IsToggled;
            return null;
        }

        static string Set(List<Item> items, string rest)
        {
            Item item = FindWithValue(items, rest, i => i.Element is Slider || i.Element is Picker || i.Element is DatePicker || i.Element is TimePicker
                || i.Element is Switch || i.Element is Entry || i.Element is Editor, out string value);
            if (item == null)
                return "! no such target: " + rest;
            if (!IsEnabled(item.Element))
                return "! disabled: " + item.Name;
            var view = (VisualElement)item.Element;
            if (view is Entry || view is Editor)
            {
                TypeInto(view, value);
                return null;
            }
            view.Focus();
            string error = null;
            switch (view)
            {
                case Slider slider:
                    if (double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out double d))
                        slider.Value = d;
                    else
                        error = "! not a number: " + value;
                    break;
                case Picker picker:
                    int index = picker.Items.ToList().FindIndex(s => string.Equals(s, value, StringComparison.OrdinalIgnoreCase));
                    if (index < 0)
                        index = picker.Items.ToList().FindIndex(s => s != null && s.IndexOf(value, StringComparison.OrdinalIgnoreCase) >= 0);
                    if (index < 0 && int.TryParse(value, out int position) && position >= 1 && position <= picker.Items.Count)
                        index = position - 1;
                    if (index < 0)
                        error = "! no such option: " + value;
                    else
                        picker.SelectedIndex = index;
                    break;
                case DatePicker datePicker:
                    if (DateTime.TryParseExact(value, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime date))
                        datePicker.Date = date;
                    else
                        error = "! not a date (yyyy-mm-dd): " + value;
                    break;
                case TimePicker timePicker:
                    if (TimeSpan.TryParseExact(value, new[] { @"h\:mm", @"hh\:mm", @"h\:mm\:ss", @"hh\:mm\:ss" }, CultureInfo.InvariantCulture, out TimeSpan time))
                        timePicker.Time = time;
                    else
                        error = "! not a time (hh:mm): " + value;
                    break;
                case Switch sw:
                    string v = value.ToLowerInvariant();
                    if (v == "on" || v == "true" || v == "off" || v == "false")
                        sw.IsToggled = v == "on" || v == "true";
                    else
                        error = "! not on/off: " + value;
                    break;
            }
            view.Unfocus();
            return error;
        }

        static string Swipe(List<Item> items, string rest)
        {
            int space = rest.LastIndexOf(' ');
            string direction = space < 0 ? "" : rest.Substring(space + 1).ToLowerInvariant();
            if (direction != "left" && direction != "right" && direction != "up" && direction != "down")
                return "! usage: swipe <name> left|right";
            string query = rest.Substring(0, space).Trim();
            Item item = Find(items, query, i => i.Element is View);
            if (item == null)
                return "! no such target: " + query;
            for (Element e = item.Element; e != null && !(e is Page); e = e.Parent)
            {
                if (e is View v && v.OnSwipe(direction))
                    return null;
                var pans = e is View pv ? pv.GestureRecognizers.OfType<PanGestureRecognizer>().ToList() : new List<PanGestureRecognizer>();
                if (pans.Count > 0)
                {
                    double dx = direction == "left" ? -200 : direction == "right" ? 200 : 0;
                    double dy = direction == "up" ? -200 : direction == "down" ? 200 : 0;
                    foreach (PanGestureRecognizer pan in pans)
                        pan.SendPan((View)e, dx, dy);
                    return null;
                }
            }
            return "! nothing to swipe: " + query;
        }

        static bool IsEnabled(Element element)
        {
            for (Element e = element; e != null; e = e.Parent)
                if (e is VisualElement ve && !ve.IsEnabled || e is Cell c && !c.IsEnabled)
                    return false;
            return true;
        }

        static bool IsTappable(Item item)
        {
            if (item.Row >= 0)
                return true;
            for (Element e = item.Element; e != null && !(e is Page); e = e.Parent)
                if (e is Button && !((Button)e).InputTransparent || OwnTap(e))
                    return true;
            return false;
        }

        static bool Overrides(View v, string method) => v.GetType().GetMethod(method, Type.EmptyTypes).DeclaringType != typeof(View);

        // First exact match (case-insensitive) of a name or text in visual order, else the first that contains it.
        static Item Find(List<Item> items, string query, Func<Item, bool> filter)
        {
            query = query.Trim();
            if (query.Length == 0)
                return null;
            List<Item> candidates = items.Where(filter).ToList();
            return candidates.FirstOrDefault(i => i.Keys.Any(k => string.Equals(k, query, StringComparison.OrdinalIgnoreCase)))
                ?? candidates.FirstOrDefault(i => i.Keys.Any(k => k.IndexOf(query, StringComparison.OrdinalIgnoreCase) >= 0))
                ?? candidates.FirstOrDefault(i => string.Equals(TypeName(i.Element), query, StringComparison.OrdinalIgnoreCase));
        }

        // `<container> <target>`: the target among the named container's descendants, where several views share a name.
        static Item FindInside(List<Item> items, string query)
        {
            string[] parts = query.Trim().Split(new[] { ' ' }, 2);
            Item outer = parts.Length == 2 ? Find(items, parts[0], i => i.Name != null) : null;
            return outer == null ? null : Find(items.Where(i => Ancestors(i.Element).Contains(outer.Element)).ToList(), parts[1], IsTappable);
        }

        static IEnumerable<Element> Ancestors(Element e)
        {
            for (Element p = e.Parent; p != null; p = p.Parent)
                yield return p;
        }

        // `<target> <value>`: the longest leading words that name a target, the rest is the value.
        static Item FindWithValue(List<Item> items, string rest, Func<Item, bool> filter, out string value)
        {
            string[] words = rest.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            List<Item> candidates = items.Where(filter).ToList();
            foreach (bool exact in new[] { true, false })
                for (int k = words.Length; k >= 1; k--)
                {
                    string query = string.Join(" ", words.Take(k));
                    Item found = candidates.FirstOrDefault(i => i.Keys.Any(key => exact
                        ? string.Equals(key, query, StringComparison.OrdinalIgnoreCase)
                        : key.IndexOf(query, StringComparison.OrdinalIgnoreCase) >= 0));
                    if (found != null)
                    {
                        value = string.Join(" ", words.Skip(k));
                        return found;
                    }
                }
            value = null;
            return null;
        }

        static string RenderNow()
        {
            var sb = new StringBuilder();
            Page page = AppNavigation.Instance.Visible;
            if (page == null)
                sb.Append("(no page)\n");
            else
            {
                sb.Append("== ").Append(TypeName(page));
                if (!string.IsNullOrEmpty(page.Title))
                    sb.Append(": ").Append(page.Title);
                sb.Append(" ==\n");
                foreach (Item item in Collect())
                    if (item.Line != null)
                        sb.Append(' ', 2 * item.Depth).Append(item.Line).Append('\n');
            }
            lock (dialogs)
                foreach (ScreenDialog d in dialogs)
                {
                    sb.Append(d.IsPrompt ? "[prompt] " : "[dialog] ");
                    if (!string.IsNullOrEmpty(d.Title))
                        sb.Append(d.Title).Append(string.IsNullOrEmpty(d.Message) ? "" : ": ");
                    sb.Append(d.Message);
                    if (d.IsPrompt && !string.IsNullOrEmpty(d.Placeholder))
                        sb.Append(" (").Append(d.Placeholder).Append(')');
                    foreach (string b in d.Buttons)
                        sb.Append(" [").Append(b).Append(']');
                    sb.Append('\n');
                }
            foreach (global::Android.App.Notification n in Shade.Shown)
                sb.Append("[notification] ").Append(n.Title).Append(": ").Append(n.Text).Append('\n');
            return sb.ToString();
        }

        static global::Android.App.NotificationManager Shade =>
            (global::Android.App.NotificationManager)global::Android.App.Application.Context.GetSystemService(global::Android.Content.Context.NotificationService);

        // A tap on a notification in the shade sends its content intent.
        static bool OpenNotification(string query)
        {
            global::Android.App.Notification n = Shade.Shown.FirstOrDefault(x => x.Title != null && x.Title.IndexOf(query, StringComparison.OrdinalIgnoreCase) >= 0);
            if (n?.ContentIntent == null)
                return false;
            global::Android.App.Application.Context.StartActivity(n.ContentIntent.Intent);
            return true;
        }

        // `gps <latitude> <longitude>`: the phone is now there and its location provider reports a fix.
        static string MovePhone(string rest)
        {
            string[] parts = rest.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length != 2 || !double.TryParse(parts[0], NumberStyles.Float, CultureInfo.InvariantCulture, out double latitude)
                || !double.TryParse(parts[1], NumberStyles.Float, CultureInfo.InvariantCulture, out double longitude))
                return "! usage: gps <latitude> <longitude>";
            global::Android.Gms.Location.LocationServices.MoveTo(latitude, longitude);
            return null;
        }

        static List<Item> Collect()
        {
            var items = new List<Item>();
            Page page = AppNavigation.Instance.Visible;
            if (page == null)
                return items;
            var names = new Dictionary<Element, string>();
            AddFieldNames(page, names);
            foreach (Element child in page.LogicalChildren)
                Walk(child, 0, names, items, null, -1);
            return items;
        }

        static void Walk(Element e, int depth, Dictionary<Element, string> names, List<Item> items, ListView list, int row)
        {
            if (e is VisualElement ve && !ve.IsVisible || e is GestureRecognizer)
                return;
            if (e.GetType().Assembly != typeof(Element).Assembly)
                AddFieldNames(e, names);
            string name = !string.IsNullOrEmpty(e.StyleId) ? e.StyleId : names.TryGetValue(e, out string n) ? n : null;
            var item = new Item { Element = e, Name = name, Depth = depth, List = list, Row = row };
            item.Line = Describe(e, name);
            item.Keys = Keys(e, name).Where(k => !string.IsNullOrEmpty(k)).ToArray();
            items.Add(item);
            int childDepth = item.Line != null ? depth + 1 : depth;
            if (e is ListView lv)
            {
                if (lv.Header is Element header)
                    Walk(header, childDepth, names, items, null, -1);
                else if (lv.Header != null)
                    items.Add(new Item { Element = lv, Line = lv.Header.ToString(), Depth = childDepth, Keys = new string[0] });
                for (int i = 0; i < lv.Cells.Count; i++)
                {
                    Cell cell = lv.Cells[i];
                    int start = items.Count;
                    var rowItem = new Item { Element = cell, Depth = childDepth, List = lv, Row = i };
                    items.Add(rowItem);
                    foreach (Element child in cell.LogicalChildren)
                        Walk(child, childDepth + 1, names, items, lv, i);
                    List<Item> inside = items.Skip(start + 1).ToList();
                    foreach (Item x in inside)
                        x.Line = null;
                    string text = cell is TextCell tc ? string.Join(" | ", new[] { tc.Text, tc.Detail }.Where(s => !string.IsNullOrEmpty(s)))
                        : string.Join(" | ", inside.Select(x => CellPart(x.Element)).Where(s => !string.IsNullOrEmpty(s)));
                    rowItem.Line = (i + 1) + ". " + text + (cell.IsEnabled ? "" : " (disabled)");
                    rowItem.Keys = new[] { text };
                }
                return;
            }
            foreach (Element child in e.LogicalChildren)
                Walk(child, childDepth, names, items, list, row);
        }

        static IEnumerable<string> Keys(Element e, string name)
        {
            yield return name;
            switch (e)
            {
                case Label l:
                    yield return LabelText(l);
                    break;
                case Button b:
                    yield return b.Text;
                    break;
                case Entry en:
                    yield return en.Placeholder;
                    yield return en.Text;
                    break;
                case Editor ed:
                    yield return ed.Text;
                    break;
                case Picker p:
                    yield return p.Title;
                    break;
                case TextCell tc:
                    yield return tc.Text;
                    break;
            }
            if (e is View v)
                yield return v.ScreenText;
        }

        static string LabelText(Label l) => l.FormattedText != null ? l.FormattedText.ToString() : l.Text;

        static string CellPart(Element e)
        {
            switch (e)
            {
                case Label l:
                    return LabelText(l);
                case Button b:
                    return "[" + b.Text + "]";
                case Entry en:
                    return en.Text;
                case Switch sw:
                    return sw.IsToggled ? "on" : "off";
                case View v:
                    return v.ScreenText;
                default:
                    return null;
            }
        }

        // One line for an element that shows something, null for the rest (plain layouts, empty labels, decorations).
        static string Describe(Element e, string name)
        {
            string head = TypeName(e) + (name != null ? " #" + name : "");
            string disabled = e is VisualElement ve && !ve.IsEnabled ? " (disabled)" : "";
            switch (e)
            {
                case Label l:
                    string text = LabelText(l);
                    return string.IsNullOrEmpty(text) && !OwnTap(e) ? null : head + " \"" + text + "\"" + Tappable(e);
                case Button b:
                    return head + " [" + b.Text + "]" + disabled;
                case Entry en:
                    string shown = en.IsPassword && !string.IsNullOrEmpty(en.Text) ? new string('*', en.Text.Length) : en.Text;
                    return head + " \"" + shown + "\"" + (string.IsNullOrEmpty(en.Placeholder) ? "" : " (" + en.Placeholder + ")") + disabled;
                case Editor ed:
                    return head + " \"" + ed.Text + "\"" + disabled;
                case Switch sw:
                    return head + (sw.IsToggled ? " on" : " off") + disabled;
                case Slider sl:
                    return head + string.Format(CultureInfo.InvariantCulture, " {0:0.##} ({1:0.##}..{2:0.##})", sl.Value, sl.Minimum, sl.Maximum) + disabled;
                case Picker p:
                    string selected = p.SelectedIndex >= 0 && p.SelectedIndex < p.Items.Count ? p.Items[p.SelectedIndex] : "";
                    return head + (string.IsNullOrEmpty(p.Title) ? "" : " (" + p.Title + ")") + " = \"" + selected + "\" {" + string.Join(" | ", p.Items) + "}" + disabled;
                case DatePicker dp:
                    return head + " " + dp.Date.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) + disabled;
                case TimePicker tp:
                    return head + " " + tp.Time.ToString(@"hh\:mm", CultureInfo.InvariantCulture) + disabled;
                case ActivityIndicator ai:
                    return ai.IsRunning ? head + " (busy)" : null;
                case ProgressBar pb:
                    return head + string.Format(CultureInfo.InvariantCulture, " {0:0}%", pb.Progress * 100);
                case Image img:
                    return name != null || OwnTap(e) ? head + (img.Source == null ? "" : " " + img.Source) + Tappable(e) : null;
                case WebView wv:
                    string html = (wv.Source as HtmlWebViewSource)?.Html;
                    string content = html != null ? Regex.Replace(Regex.Replace(html, "<[^>]*>", " "), @"\s+", " ").Trim() : WebView.UrlOf(wv.Source);
                    return head + " " + (content != null && content.Length > 120 ? content.Substring(0, 120) + "..." : content);
                case ListView lv:
                    return head + " (" + lv.Cells.Count + " items)" + disabled;
                case View v when v.ScreenText != null:
                    return head + " " + v.ScreenText + Tappable(e) + disabled;
                case View v when !(v is Layout) && (name != null && !(v is BoxView) || OwnTap(e)):
                    return head + Tappable(e) + disabled;
                case Layout layout when OwnTap(layout):
                    return head + " (tap)" + disabled;
                default:
                    return null;
            }
        }

        static bool OwnTap(Element e) => e is View v && !v.InputTransparent && (v.GestureRecognizers.OfType<TapGestureRecognizer>().Any() || Overrides(v, "OnTap"));

        static string Tappable(Element e) => OwnTap(e) ? " (tap)" : "";

        static string TypeName(object o)
        {
            string n = o.GetType().Name;
            int tick = n.IndexOf('`');
            return tick < 0 ? n : n.Substring(0, tick);
        }

        // Names of the elements an object (page, custom view, cell) keeps in its fields: x:Name fields and hand-made ones.
        static void AddFieldNames(object owner, Dictionary<Element, string> names)
        {
            FieldInfo[] fields;
            lock (fieldCache)
                if (!fieldCache.TryGetValue(owner.GetType(), out fields))
                {
                    var list = new List<FieldInfo>();
                    for (Type t = owner.GetType(); t != null && t.Assembly != typeof(Element).Assembly; t = t.BaseType)
                        list.AddRange(t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                            .Where(f => typeof(Element).IsAssignableFrom(f.FieldType)));
                    fieldCache[owner.GetType()] = fields = list.ToArray();
                }
            foreach (FieldInfo f in fields)
                if (f.GetValue(owner) is Element element && element != owner && !names.ContainsKey(element))
                {
                    string name = f.Name;
                    Match backing = Regex.Match(name, "^<(.+)>k__BackingField$");
                    if (backing.Success)
                        name = backing.Groups[1].Value;
                    else if (name.Contains("<"))
                        continue;
                    names[element] = name;
                }
        }
    }
}
