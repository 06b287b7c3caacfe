// Starts the app on the headless host, doing the host's part as an Android activity would.
using System;
using Bollard_Pull_Calculator;
using HeadlessHost;

Host.Init();
Host.LoadApplication(new App());
// Each Enter is the back key; when no page handles it, or standard input ends, the activity
// finishes.
while (Console.ReadLine() != null && Host.Back())
{
}
