// Starts the app on the headless host, doing the host's part as an Android activity would.
using System;
using Bollard_Pull_Calculator;
using HeadlessHost;

Host.Init();
Host.LoadApplication(new App());
Console.ReadLine();
