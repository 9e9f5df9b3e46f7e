using System;
using Unity_Connection_Prompt_Manager.Properties;

namespace Unity_Connection_Prompt_Manager
{
    /// <summary>Start of the program: keeps the Unity Connection server and login between runs.</summary>
    static class Program
    {
        /// <summary>Stores the server address, user and password when given all three, then shows the stored server and user.</summary>
        /// <param name="args">Server address, user and password; any other number of arguments only shows what is stored.</param>
        internal static void Main(string[] args)
        {
            if (args.Length == 3)
            {
                Settings.Default.unityip = args[0];
                Settings.Default.unityuser = args[1];
                Settings.Default.unitypass = args[2];
                Settings.Default.Save();
            }
            Console.WriteLine("Unity Connection server: " + Settings.Default.unityip);
            Console.WriteLine("User: " + Settings.Default.unityuser);
        }
    }
}
