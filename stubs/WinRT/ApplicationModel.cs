// Stand-in for the Windows Runtime (Windows.ApplicationModel, Windows.Globalization): launch and
// suspend arguments, and the app's languages.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Windows.ApplicationModel
{
    public class SuspendingEventArgs : EventArgs
    {
        public SuspendingOperation SuspendingOperation { get; } = new SuspendingOperation();
    }

    public class SuspendingOperation
    {
        public SuspendingDeferral GetDeferral()
        {
            return new SuspendingDeferral();
        }
    }

    public class SuspendingDeferral
    {
        /// <summary>
        /// Only prints "Suspended"; in Windows, Complete tells the system that the app's suspend
        /// work has finished.
        /// </summary>
        public void Complete()
        {
            Console.WriteLine("Suspended");
        }
    }
}

namespace Windows.ApplicationModel.Activation
{
    public class LaunchActivatedEventArgs : EventArgs
    {
        public LaunchActivatedEventArgs(string arguments)
        {
            Arguments = arguments;
        }

        public string Arguments { get; private set; }
    }
}

namespace Windows.Globalization
{
    public static class ApplicationLanguages
    {
        public static IReadOnlyList<string> Languages
        {
            get { return new[] { CultureInfo.CurrentUICulture.Name }; }
        }
    }
}
