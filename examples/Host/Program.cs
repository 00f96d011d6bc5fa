// Example host of the student app: starts it as Android would (MainApplication), then lets a user
// drive its pages. Commands, one a line on standard input:
//   go ROUTE            go to a route of AppShell (e.g. //ZALDENEX_LoginPage, ZALDENEX_Dashboard_News)
//   set FIELD VALUE     set a bound field of the current page's view model
//   run COMMAND [ARG]   run a bound command (ARG: i, an item of the page's first list, or of the first
//                       list in a model that it holds; i.j, item j of its group i)
//   click HANDLER       run an event handler of the page, as its button would (e.g. OnPlayClicked)
//   back                press the device's back button
//   answer HOW          answer the dialogs that follow: cancel (the default), accept, or dismiss
//   show                print the current page's view model (and its player, if it has one)
//   wait SECONDS        let the app run (timers, loads)
using System.Collections;
using System.Windows.Input;
using MCMS_APP;
using MCMS_Host;
using Microsoft.Maui.Controls;

var (shell, device) = HostApp.Start(Path.Combine(Path.GetTempPath(), "mcms-host"));
await HostApp.LeaveSplash(shell);
await Settle(shell);
Console.WriteLine($"started at {shell.CurrentState?.Location}");


string line;
while ((line = Console.ReadLine()) != null)
{
    var words = line.Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
    if (words.Length == 0) continue;
    try
    {
        var page = Current(shell);
        var vm = page?.BindingContext;
        switch (words[0])
        {
            case "go":
                await shell.GoToAsync(words[1]);
                await Settle(shell);
                Console.WriteLine($"at {shell.CurrentState.Location}");
                break;
            case "set":
                vm.GetType().GetProperty(words[1]).SetValue(vm, words.Length > 2 ? words[2] : "");
                break;
            case "run":
                var command = (ICommand)vm.GetType().GetProperty(words[1]).GetValue(vm);
                // ARG "i" is item i of the page's first list, "i.j" item j of its group i.
                object arg = null;
                foreach (var index in words.Length > 2 ? words[2].Split('.') : [])
                    arg = ((arg as IList) ?? FirstList(vm))[int.Parse(index)];
                if (command is CommunityToolkit.Mvvm.Input.IAsyncRelayCommand run) await run.ExecuteAsync(arg);
                else command.Execute(arg);
                await Settle(shell);
                Console.WriteLine($"at {shell.CurrentState.Location}");
                break;
            case "click":
                page.GetType().GetMethod(words[1], System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(page, [page, EventArgs.Empty]);
                Player(page);
                break;
            case "back":
                shell.SendBackButtonPressed();
                await Settle(shell);
                Console.WriteLine($"at {shell.CurrentState.Location}");
                break;
            case "answer":
                Alerts.Answer = words[1];
                break;
            case "show":
                Show(vm);
                Player(page);
                break;
            case "wait":
                await Task.Delay(TimeSpan.FromSeconds(double.Parse(words[1])));
                break;
        }
    }
    catch (Exception e) { Console.WriteLine($"error: {e.GetBaseException().Message}"); }
}
Console.WriteLine("opened: " + string.Join(", ", device.Opened));
foreach (var n in Plugin.LocalNotification.LocalNotificationCenter.Current.Shown)
    Console.WriteLine($"notice shown: {n.NotificationId} {n.Title}: {n.Description}");

static async Task Settle(Shell shell)
{
    // Let the page's loads end.
    for (int i = 0; i < 50 && Current(shell)?.BindingContext is BaseViewModel { IsBusy: true }; i++)
        await Task.Delay(100);
    await Task.Delay(300);
}

// The page on top: a pushed page, else the content of the current route (no platform creates it here).
static Page Current(Shell shell) =>
    shell.Navigation.NavigationStack.LastOrDefault() ??
    ((IShellContentController)shell.CurrentItem.CurrentItem.CurrentItem).GetOrCreateContent();

static void Player(Page page)
{
    foreach (var f in page.GetType().GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic))
        if (f.GetValue(page) is CommunityToolkit.Maui.Views.MediaElement m)
            Console.WriteLine($"  {f.Name}: {m.CurrentState} {m.Position}/{m.Duration} speed {m.Speed} volume {m.Volume:P0} mute {m.ShouldMute} aspect {m.Aspect} source {m.Source}");
}

// The first list of the view model, else the first one inside a model that it holds (e.g. Student.results).
static IList FirstList(object vm)
{
    var values = vm.GetType().GetProperties().Where(p => p.GetIndexParameters().Length == 0).Select(p => p.GetValue(vm)).ToList();
    return values.OfType<IList>().FirstOrDefault() ??
        values.Where(v => v?.GetType().Namespace == "MCMS_APP.Modules").Select(FirstList).FirstOrDefault(l => l != null);
}

static void Show(object vm)
{
    Console.WriteLine(vm.GetType().Name);
    foreach (var p in vm.GetType().GetProperties().Where(p => !typeof(ICommand).IsAssignableFrom(p.PropertyType)))
    {
        var value = p.GetValue(vm);
        var text = value is IEnumerable list and not string
            ? Newtonsoft.Json.JsonConvert.SerializeObject(list)
            : value is { } v && v.GetType().Namespace == "MCMS_APP.Modules" ? Newtonsoft.Json.JsonConvert.SerializeObject(v) : value?.ToString();
        Console.WriteLine($"  {p.Name} = {text}");
    }
}
