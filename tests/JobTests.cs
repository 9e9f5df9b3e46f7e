/*
 * Checks three jobs: Program.Main keeps the server and login when given exactly three arguments
 * and prints only server and user, HttpVerb values print as HTTP method names, and each WAV
 * exception type can be caught as WAVFileException. The settings test captures Console output and
 * writes to the real stored settings. The exception test matches its three arrays by index.
 */
using System;
using System.IO;
using Unity_Connection_Prompt_Manager.Properties;
using Xunit;

namespace Unity_Connection_Prompt_Manager
{
    /// <summary>One test for each job: settings kept between runs, HTTP method names, WAV file errors.</summary>
    public class JobTests
    {
        /// <summary>Job 1: three arguments are saved and read back from storage; any other count stores nothing; the password is never shown.</summary>
        [Fact]
        public void StartRemembersServerAndLogin()
        {
            // A new tag on each run keeps values stored by earlier runs from passing the
            // assertions.
            string tag = Guid.NewGuid().ToString("N");
            TextWriter console = Console.Out;
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            try
            {
                Program.Main(new[] { "server-" + tag, "user-" + tag, "pass-" + tag });
                // Two arguments save nothing but still print, so the expected output is the same
                // block twice.
                Program.Main(new[] { "other-server", "other-user" });
            }
            finally
            {
                // Restored in finally so later code does not write into the StringWriter, even if
                // Main throws.
                Console.SetOut(console);
            }

            // Reload reads the stored values again, so the checks show that Save kept them, not
            // just the in-memory copy.
            Settings.Default.Reload();
            Assert.Equal("server-" + tag, Settings.Default.unityip);
            Assert.Equal("user-" + tag, Settings.Default.unityuser);
            Assert.Equal("pass-" + tag, Settings.Default.unitypass);
            string shown = "Unity Connection server: server-" + tag + Environment.NewLine + "User: user-" + tag + Environment.NewLine;
            // The password never appears, because only server and user lines are expected; with
            // tag abc, each block is "Unity Connection server: server-abc" then "User: user-abc".
            Assert.Equal(shown + shown, output.ToString());
        }

        /// <summary>Job 2: each verb's ToString() is its HTTP method string.</summary>
        [Fact]
        public void HttpVerbNamesTheMethod()
        {
            Assert.Equal("GET", HttpVerb.GET.ToString());
            Assert.Equal("POST", HttpVerb.POST.ToString());
            Assert.Equal("PUT", HttpVerb.PUT.ToString());
            Assert.Equal("DELETE", HttpVerb.DELETE.ToString());
        }

        /// <summary>Job 3: every WAV file exception is caught as WAVFileException with its message, method name and offending value.</summary>
        [Fact]
        public void WavFileErrorsAreCaughtAsWavFileException()
        {
            Exception[] thrown =
            {
                new WAVFileException("generic", "Open"),
                new WAVFileAudioMergeException("merge", "Merge"),
                new WAVFileReadException("read", "Read"),
                new WAVFileWriteException("write", "Write"),
                new WAVFileIOException("io", "Close"),
                new WAVFileBitsPerSampleException("bits", "ReadHeader", 12),
                new WAVFileSampleRateException("rate", "WriteHeader", 12345),
            };
            string[] messages = { "generic", "merge", "read", "write", "io", "bits", "rate" };
            string[] methods = { "Open", "Merge", "Read", "Write", "Close", "ReadHeader", "WriteHeader" };
            for (int i = 0; i < thrown.Length; i++)
            {
                try
                {
                    // Each exception is really thrown, so the catch proves that every type can be
                    // caught as WAVFileException.
                    throw thrown[i];
                }
                catch (WAVFileException e)
                {
                    Assert.Equal(messages[i], e.Message);
                    Assert.Equal(methods[i], e.ThrowingMethodName);
                    // The as casts give null for other types, so the extra value checks run only
                    // for the two exceptions that carry a value.
                    WAVFileBitsPerSampleException bits = e as WAVFileBitsPerSampleException;
                    if (bits != null)
                    {
                        Assert.Equal(12, bits.BitsPerSample);
                    }
                    WAVFileSampleRateException rate = e as WAVFileSampleRateException;
                    if (rate != null)
                    {
                        Assert.Equal(12345, rate.SampleRate);
                    }
                }
            }
        }
    }
}
