using System;
using System.Linq;

namespace Unity_Connection_Prompt_Manager
{
    /// <summary>Baseclass for exceptions thrown from WAV file classes.<para>Inherits from <see cref="System.Exception"/></para></summary>
    internal class WAVFileException : Exception
    {
        /// <summary>Method that threw this exception.</summary>
        private string mThrowingMethodName;


        /// <summary>Constructor for generic WAV file exception.</summary>
        /// <param name="pErrorMessage">Error description.</param>
        /// <param name="pThrowingMethodName">Method that threw this exception (use <c>MethodInfo.GetCurrentMethod().Name</c>)</param>
        public WAVFileException(string pErrorMessage, string pThrowingMethodName)
            : base(pErrorMessage)
        {
            // Stored exactly as passed, with no null or empty check, so ThrowingMethodName can
            // return null. The caller supplies the name rather than it being read from the stack
            // trace.
            mThrowingMethodName = pThrowingMethodName;
        }



        /// <summary>Returns the method that threw this exception</summary>
        public string ThrowingMethodName
        {
            // Read-only. The field is assigned only in the constructor, so the value stays fixed
            // for the life of the exception.
            get { return mThrowingMethodName; }
        }
    }


    /// <summary>WAV file exception for audio merging errors.<para>Inherits from <see cref="WAVFileException"/></para></summary>
    internal class WAVFileAudioMergeException : WAVFileException
    {
        /// <summary>Constructor for WAV file audio merge exception.</summary>
        /// <param name="pErrorMessage">Error description.</param>
        /// <param name="pThrowingMethodName">Method that threw this exception (use <c>MethodInfo.GetCurrentMethod().Name</c>)</param>
        public WAVFileAudioMergeException(string pErrorMessage, string pThrowingMethodName)
            : base(pErrorMessage, pThrowingMethodName)
        {
        }
    }


    /// <summary>WAV file exception for reader errors.<para>Inherits from <see cref="WAVFileException"/></para></summary>
    internal class WAVFileReadException : WAVFileException
    {
        /// <summary>Constructor for WAV file read exception.</summary>
        /// <param name="pErrorMessage">Error description.</param>
        /// <param name="pThrowingMethodName">Method that threw this exception (use <c>MethodInfo.GetCurrentMethod().Name</c>)</param>
        public WAVFileReadException(string pErrorMessage, string pThrowingMethodName)
            : base(pErrorMessage, pThrowingMethodName)
        {
        }
    }


    /// <summary>WAV file exception for writer errors.<para>Inherits from <see cref="WAVFileException"/></para></summary>
    internal class WAVFileWriteException : WAVFileException
    {
        /// <summary>Constructor for WAV file write exception.</summary>
        /// <param name="pErrorMessage">Error description.</param>
        /// <param name="pThrowingMethodName">Method that threw this exception (use <c>MethodInfo.GetCurrentMethod().Name</c>)</param>
        public WAVFileWriteException(string pErrorMessage, string pThrowingMethodName)
            : base(pErrorMessage, pThrowingMethodName)
        {
        }
    }


    /// <summary>WAV file exception for IO errors (not reader or writer).<para>Inherits from <see cref="WAVFileException"/></para></summary>
    internal class WAVFileIOException : WAVFileException
    {
        /// <summary>Constructor for WAV file IO exception.</summary>
        /// <param name="pErrorMessage">Error description.</param>
        /// <param name="pThrowingMethodName">Method that threw this exception (use <c>MethodInfo.GetCurrentMethod().Name</c>)</param>
        public WAVFileIOException(string pErrorMessage, string pThrowingMethodName)
            : base(pErrorMessage, pThrowingMethodName)
        {
        }
    }


    /// <summary>WAV file exception for bits per sample errors.<para>Inherits from <see cref="WAVFileException"/></para></summary>
    internal class WAVFileBitsPerSampleException : WAVFileException
    {
        /// <summary>Bits per sample that caused exception.</summary>
        private short mBitsPerSample;


        /// <summary>Constructor for WAV file bits per sample exception.</summary>
        /// <param name="pErrorMessage">Error description.</param>
        /// <param name="pThrowingMethodName">Method that threw this exception (use <c>MethodInfo.GetCurrentMethod().Name</c>)</param>
        /// <param name="pBitsPerSample">Bits per sample value at time of exception.</param>
        public WAVFileBitsPerSampleException(string pErrorMessage, string pThrowingMethodName, short pBitsPerSample)
            : base(pErrorMessage, pThrowingMethodName)
        {
            // Keeping the offending value lets a catch block report or test it without parsing the
            // message text. The short type matches the two-byte bits-per-sample field of the WAV
            // fmt header.
            mBitsPerSample = pBitsPerSample;
        }



        /// <summary>Returns bits per sample value that caused exception.</summary>
        public short BitsPerSample
        {
            // Returns the value as passed to the constructor. Nothing here checks whether it is in
            // range.
            get { return mBitsPerSample; }
        }
    }


    /// <summary>WAV file exception for sample rate errors.<para>Inherits from <see cref="WAVFileException"/></para></summary>
    internal class WAVFileSampleRateException : WAVFileException
    {
        /// <summary>Sample rate that caused exception.</summary>
        private int mSampleRate;


        /// <summary>Constructor for WAV file sample rate exception.</summary>
        /// <param name="pErrorMessage">Error description.</param>
        /// <param name="pThrowingMethodName">Method that threw this exception (use <c>MethodInfo.GetCurrentMethod().Name</c>)</param>
        /// <param name="pSampleRate">Sample rate value at time of exception</param>
        public WAVFileSampleRateException(string pErrorMessage, string pThrowingMethodName, int pSampleRate)
            : base(pErrorMessage, pThrowingMethodName)
        {
            // Kept separately for the same reason as the bits-per-sample value. The int type
            // matches the four-byte sample-rate field of the WAV fmt header.
            mSampleRate = pSampleRate;
        }



        /// <summary>Returns sample rate value that caused exception.</summary>
        public int SampleRate
        {
            // Returns the value as passed to the constructor. Nothing here checks whether it is in
            // range.
            get { return mSampleRate; }
        }
    }
}
