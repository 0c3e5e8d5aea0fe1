// Stand-in for the Android phone itself: its folders, its one UI thread, the lines typed on it (commands and
// answers), the apps it comes with (camera, gallery, file picker, viewer, browser, media scanner) and its launcher,
// which starts an app's MainLauncher activity. Run(...) is the phone in a terminal; tests use Phone.Current
// headless: Launch(...), Do(line), Screen, Printed, WaitIdle(), and Invoke(...) to run code on its UI thread.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using DiagnosticListener = System.Diagnostics.DiagnosticListener;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.Database;
using Android.Provider;

namespace PhoneStandIn
{
    public sealed class Phone
    {
        public const string MediaStoreImages = "content://media/external/images/media";

        private static readonly Lazy<Phone> current = new Lazy<Phone>(() => new Phone(), true);
        private static string home;

        private readonly BlockingCollection<(Action Action, bool Quiet)> queue = new BlockingCollection<(Action, bool)>();
        private readonly Thread thread;
        private readonly List<Question> questions = new List<Question>();
        private readonly List<string> printed = new List<string>();
        private readonly List<string> media = new List<string>();
        private volatile bool working;
        private int operations;
        private int requests;
        private long lastWork;
        private bool console;
        private Activity activity;

        private Phone()
        {
            thread = new Thread(Loop) { IsBackground = true, Name = "phone UI" };
            thread.Start();
            DiagnosticListener.AllListeners.Subscribe(new RequestCounter(this));
        }

        public static Phone Current => current.Value;

        /// <summary>The phone's storage: $TASKREQUEST_PHONE_HOME, else a folder in the temp folder; set it before use.</summary>
        public static string Home
        {
            get => home ??= Path.GetFullPath(System.Environment.GetEnvironmentVariable("TASKREQUEST_PHONE_HOME") is string h && h.Length > 0 ? h : Path.Combine(Path.GetTempPath(), "taskrequest-phone"));
            set => home = Path.GetFullPath(value);
        }

        /// <summary>The app's private files folder.</summary>
        public static string FilesDir => Directory.CreateDirectory(Path.Combine(Home, "data", "files")).FullName;

        public static string ExternalStorage => Path.Combine(Home, "sdcard");

        /// <summary>The installed app as its manifest describes it.</summary>
        public AppInfo App { get; private set; } = new AppInfo("standin.app", "App", "1.0");

        /// <summary>True once the app was quit or closed by back.</summary>
        public bool Closed { get; private set; }

        public bool IsUiThread => Thread.CurrentThread == thread;

        /// <summary>Every line the phone printed (toasts, what it would open, errors).</summary>
        public IReadOnlyList<string> Printed
        {
            get { lock (printed) return printed.ToArray(); }
        }

        /// <summary>The current screen as text, with the question the phone waits to have answered.</summary>
        public string Screen => Invoke(() => (screen?.Render() ?? "") + QuestionText(), true) ?? "(the app does not respond)\n";

        internal int Animations;

        internal ConsoleScreen screen;

        /// <summary>The phone in a terminal: launches the app and reads commands from the keyboard or a pipe.
        /// Options: --data VALUE (the launching intent's "data" extra, a deep link).</summary>
        public static int Run(Assembly app, string[] args)
        {
            int at = Array.IndexOf(args, "--data");
            var phone = Current;
            phone.console = true;
            Console.WriteLine("Stand-in phone. Type help for the commands.");
            phone.Launch(app, at >= 0 && at + 1 < args.Length ? args[at + 1] : null);
            phone.WaitIdle();
            string last = phone.Screen;
            Console.WriteLine(last);
            string line;
            while (!phone.Closed && (line = Console.ReadLine()) != null)
            {
                if (Console.IsInputRedirected)
                {
                    Console.WriteLine("> " + line);
                }
                string now = phone.Do(line);
                if (now != last || line.Trim() == "help")
                {
                    Console.WriteLine(now);
                }
                last = now;
            }
            phone.Quit();
            phone.WaitIdle(5000);
            return 0;
        }

        /// <summary>Starts the app's MainLauncher activity, as the phone's launcher does.</summary>
        public Activity Launch(Assembly app, string data = null)
        {
            var type = app.GetTypes().First(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
            App = AppInfo.Read(app, type.GetCustomAttribute<ActivityAttribute>().Label);
            return Invoke(() =>
            {
                var intent = new Intent(Intent.ActionMain);
                if (data != null)
                {
                    intent.PutExtra("data", data);
                }
                Closed = false;
                // The app that ran before is gone with its questions and its handlers that still wait.
                lock (questions)
                {
                    questions.Clear();
                }
                Volatile.Write(ref operations, 0);
                activity = (Activity)Activator.CreateInstance(type);
                activity.Intent = intent;
                activity.Create(null);
                activity.Start();
                return activity;
            });
        }

        /// <summary>Types one line (a command, or the answer to the phone's question), waits until the phone is
        /// idle and gives the screen.</summary>
        public string Do(string line)
        {
            WaitIdle();
            Post(() => Enter(line));
            WaitIdle();
            return Screen;
        }

        /// <summary>Waits until the UI thread has nothing to do, no animation runs, no async handler the UI started
        /// is still running (or the running ones wait for the user: no web request out, and neither the UI nor an
        /// answer for half a second, as while a page that reports back to its opener is shown) and nothing on the screen says it is
        /// working; or until the phone asks a question.</summary>
        public bool WaitIdle(int timeoutMilliseconds = 30000)
        {
            var deadline = System.Environment.TickCount64 + timeoutMilliseconds;
            while (System.Environment.TickCount64 < deadline)
            {
                Thread.Sleep(25);
                if (queue.Count > 0 || working || Animations > 0 || System.Environment.TickCount64 - Interlocked.Read(ref lastWork) < 100)
                {
                    continue;
                }
                lock (questions)
                {
                    if (questions.Count > 0)
                    {
                        return true;
                    }
                }
                bool waiting = Volatile.Read(ref requests) == 0 && System.Environment.TickCount64 - Interlocked.Read(ref lastWork) >= 500;
                if ((Volatile.Read(ref operations) <= 0 || waiting) && !Invoke(() => screen?.Busy ?? false, true))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>Quits the app (it goes to sleep) as the "quit" command does.</summary>
        public void Quit()
        {
            Invoke(Close);
        }

        public void Post(Action action)
        {
            queue.Add((action, false));
        }

        public void Invoke(Action action)
        {
            Invoke(() =>
            {
                action();
                return true;
            });
        }

        public T Invoke<T>(Func<T> function) => Invoke(function, false);

        public void Print(string line)
        {
            lock (printed)
            {
                printed.Add(line);
            }
            if (console)
            {
                Console.WriteLine(line);
            }
        }

        internal T Invoke<T>(Func<T> function, bool quiet)
        {
            if (IsUiThread)
            {
                return function();
            }
            var done = new TaskCompletionSource<T>(TaskCreationOptions.RunContinuationsAsynchronously);
            queue.Add((() =>
            {
                try
                {
                    done.SetResult(function());
                }
                catch (Exception e)
                {
                    done.SetException(e);
                }
            }, quiet));
            // The phone's own looks at the screen give up on an app that does not respond.
            return quiet && !done.Task.Wait(30000) ? default : done.Task.GetAwaiter().GetResult();
        }

        /// <summary>Asks the user; the next line typed goes to answer (false: ask again), "back" to cancel.</summary>
        internal void Ask(string text, Func<string, bool> answer, Action cancel)
        {
            lock (questions)
            {
                questions.Add(new Question(text, answer, cancel));
            }
        }

        internal void Close()
        {
            if (!Closed)
            {
                Closed = true;
                activity?.Stop();
            }
        }

        internal void Show(Xamarin.Forms.Application app)
        {
            screen?.Detach();
            screen = new ConsoleScreen(this, app);
        }

        /// <summary>The name of the phone's app that handles the intent, or null.</summary>
        internal string AppFor(Intent intent)
        {
            switch (intent.Action)
            {
                case MediaStore.ActionImageCapture:
                    return "camera";
                case Intent.ActionPick:
                    return intent.Type != null && intent.Type.StartsWith("image/") ? "gallery" : null;
                case Intent.ActionGetContent:
                    return "files";
                case Intent.ActionView:
                    return intent.Data?.Scheme == "http" || intent.Data?.Scheme == "https" ? "browser" : "viewer";
                default:
                    return null;
            }
        }

        internal void StartActivity(Activity from, Intent intent, int requestCode)
        {
            switch (AppFor(intent))
            {
                case "camera":
                    Pick("camera", "a picture to take", from, requestCode, path =>
                    {
                        File.Copy(path, FilePathOf((Android.Net.Uri)intent.Extras[MediaStore.ExtraOutput]), true);
                        return null;
                    });
                    break;
                case "gallery":
                    Pick("gallery", "a picture to pick", from, requestCode, path =>
                    {
                        lock (media)
                        {
                            media.Add(path);
                            return new Intent(null, Android.Net.Uri.Parse(MediaStoreImages + "/" + media.Count));
                        }
                    });
                    break;
                case "files":
                    Pick("files", "a file to pick", from, requestCode, path => new Intent(null, Android.Net.Uri.FromFile(new Java.IO.File(path))));
                    break;
                case "browser":
                    Print("[browser] would open " + intent.Data);
                    break;
                case "viewer":
                    Print("[viewer] would open " + (FilePathOf(intent.Data) ?? intent.Data?.ToString()) + " as " + intent.Type);
                    break;
                default:
                    throw new ActivityNotFoundException("No app on the phone handles " + intent.Action);
            }
        }

        internal void Broadcast(Intent intent)
        {
            if (intent.Action == Intent.ActionMediaScannerScanFile && intent.Data != null)
            {
                lock (media)
                {
                    media.Add(intent.Data.Path);
                }
            }
        }

        /// <summary>The file behind a file://, media store or FileProvider (content://package/root/...) Uri.</summary>
        internal string FilePathOf(Android.Net.Uri uri)
        {
            if (uri?.Scheme == "file")
            {
                return uri.Path;
            }
            if (uri?.Scheme != "content")
            {
                return null;
            }
            if (uri.ToString().StartsWith(MediaStoreImages + "/") && int.TryParse(uri.Path.Substring(uri.Path.LastIndexOf('/') + 1), out int id))
            {
                lock (media)
                {
                    return id >= 1 && id <= media.Count ? media[id - 1] : null;
                }
            }
            return uri.Authority == App.PackageName && uri.Path.StartsWith("/root/") ? uri.Path.Substring("/root".Length) : null;
        }

        /// <summary>The media store answers the _data column (the file's path); other providers give no cursor.</summary>
        internal ICursor Query(Android.Net.Uri uri, string[] projection)
        {
            if (!uri.ToString().StartsWith(MediaStoreImages + "/"))
            {
                return null;
            }
            string path = FilePathOf(uri);
            return path == null ? null : new Cursor(projection, projection.Select(column => column == MediaStore.MediaColumns.Data ? path : null).ToArray());
        }

        private void Pick(string app, string what, Activity from, int requestCode, Func<string, Intent> result)
        {
            Post(() => Ask(app + ": type the path of " + what + " (an empty line cancels)", line =>
            {
                if (line.Length == 0)
                {
                    Deliver(from, requestCode, Result.Canceled, null);
                    return true;
                }
                string path = line.Trim('"', '\'');
                path = Path.GetFullPath(path.StartsWith("~/") ? Path.Combine(System.Environment.GetEnvironmentVariable("HOME") ?? "/", path.Substring(2)) : path);
                if (!File.Exists(path))
                {
                    Print("No such file: " + path);
                    return false;
                }
                Deliver(from, requestCode, Result.Ok, result(path));
                return true;
            }, () => Deliver(from, requestCode, Result.Canceled, null)));
        }

        private void Deliver(Activity to, int requestCode, Result result, Intent data)
        {
            if (to != null && requestCode >= 0)
            {
                Post(() => to.Deliver(requestCode, result, data));
            }
        }

        private void Enter(string line)
        {
            Question question;
            lock (questions)
            {
                question = questions.LastOrDefault();
            }
            if (question != null)
            {
                bool back = line.Trim() == "back";
                if (back)
                {
                    question.Cancel();
                }
                if (back || question.Answer(line.Trim()))
                {
                    lock (questions)
                    {
                        questions.Remove(question);
                    }
                }
            }
            else if (screen != null)
            {
                screen.Command(line);
            }
            else
            {
                Print("Nothing on the screen takes commands.");
            }
        }

        private string QuestionText()
        {
            lock (questions)
            {
                return questions.Count == 0 ? "" : "\n" + questions[questions.Count - 1].Text + "\n  (answer it; back cancels)\n";
            }
        }

        private void Loop()
        {
            SynchronizationContext.SetSynchronizationContext(new UiContext(this));
            foreach (var (action, quiet) in queue.GetConsumingEnumerable())
            {
                working = true;
                try
                {
                    action();
                    if (!quiet)
                    {
                        screen?.Update();
                    }
                }
                catch (Exception e)
                {
                    Print("[crash] " + e);
                }
                finally
                {
                    if (!quiet)
                    {
                        Interlocked.Exchange(ref lastWork, System.Environment.TickCount64);
                    }
                    working = false;
                }
            }
        }

        public sealed class AppInfo
        {
            public AppInfo(string packageName, string label, string versionName)
            {
                PackageName = packageName;
                Label = label;
                VersionName = versionName;
            }

            public string PackageName { get; }

            public string Label { get; }

            public string VersionName { get; }

            /// <summary>From AndroidManifest.xml beside the app's assembly, as the phone reads an installed app.</summary>
            internal static AppInfo Read(Assembly app, string activityLabel)
            {
                string label = activityLabel ?? app.GetName().Name;
                string file = Path.Combine(Path.GetDirectoryName(app.Location), "AndroidManifest.xml");
                if (!File.Exists(file))
                {
                    return new AppInfo(app.GetName().Name.ToLowerInvariant(), label, "1.0");
                }
                XNamespace android = "http://schemas.android.com/apk/res/android";
                var manifest = XDocument.Load(file).Root;
                string appLabel = (string)manifest.Element("application")?.Attribute(android + "label");
                return new AppInfo((string)manifest.Attribute("package"), appLabel == null || appLabel.StartsWith("@") ? label : appLabel, (string)manifest.Attribute(android + "versionName") ?? "1.0");
            }
        }

        private sealed class Question
        {
            public Question(string text, Func<string, bool> answer, Action cancel)
            {
                Text = text;
                Answer = answer;
                Cancel = cancel;
            }

            public string Text { get; }

            public Func<string, bool> Answer { get; }

            public Action Cancel { get; }
        }

        private sealed class Cursor : ICursor
        {
            private readonly string[] columns;
            private readonly string[] values;

            public Cursor(string[] columns, string[] values)
            {
                this.columns = columns;
                this.values = values;
            }

            public int GetColumnIndexOrThrow(string columnName)
            {
                int index = Array.IndexOf(columns, columnName);
                return index >= 0 ? index : throw new ArgumentException("column '" + columnName + "' does not exist");
            }

            public bool MoveToFirst() => true;

            public string GetString(int columnIndex) => values[columnIndex];

            public int GetInt(int columnIndex) => int.TryParse(values[columnIndex], out int value) ? value : 0;

            public void Close()
            {
            }

            public void Dispose()
            {
            }
        }

        /// <summary>Counts the app's web requests in flight (the HTTP client's diagnostic events).</summary>
        private sealed class RequestCounter : IObserver<DiagnosticListener>, IObserver<KeyValuePair<string, object>>
        {
            private readonly Phone phone;

            public RequestCounter(Phone phone)
            {
                this.phone = phone;
            }

            public void OnNext(DiagnosticListener listener)
            {
                if (listener.Name == "HttpHandlerDiagnosticListener")
                {
                    listener.Subscribe(this, name => name.StartsWith("System.Net.Http.HttpRequestOut"));
                }
            }

            public void OnNext(KeyValuePair<string, object> e)
            {
                if (e.Key.EndsWith(".Start"))
                {
                    Interlocked.Increment(ref phone.requests);
                }
                else if (e.Key.EndsWith(".Stop"))
                {
                    // The app's quiet time starts when the answer is in, not when the request went out.
                    Interlocked.Exchange(ref phone.lastWork, System.Environment.TickCount64);
                    Interlocked.Decrement(ref phone.requests);
                }
            }

            public void OnCompleted()
            {
            }

            public void OnError(Exception error)
            {
            }
        }

        /// <summary>Continuations of the app's awaits come back to the UI thread, as on Android's main looper;
        /// async void handlers are counted so the phone knows when the app is done.</summary>
        private sealed class UiContext : SynchronizationContext
        {
            private readonly Phone phone;

            public UiContext(Phone phone)
            {
                this.phone = phone;
            }

            public override void Post(SendOrPostCallback d, object state) => phone.Post(() => d(state));

            public override void Send(SendOrPostCallback d, object state) => phone.Invoke(() => d(state));

            public override void OperationStarted() => Interlocked.Increment(ref phone.operations);

            public override void OperationCompleted() => Interlocked.Decrement(ref phone.operations);

            public override SynchronizationContext CreateCopy() => this;
        }
    }
}
