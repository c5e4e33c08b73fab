// Plays the phone's launcher: loads BrileTor.Android, starts its MainLauncher activity on the UI thread and hands the console to the text screen.
using System;
using System.Linq;
using System.Reflection;
using Android.App;
using Android.Content;
using Xamarin.Forms.Platform.Android;

Type launcher = Assembly.Load("BrileTor.Android").GetTypes()
    .First(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
TextScreen.Invoke(() => Application.Context.StartActivity(new Intent(Application.Context, launcher)));
TextScreen.Run(Console.In, Console.Out);
return 0;
