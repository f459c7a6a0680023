// Stands in for the BASS .NET wrapper (namespace Un4seen.Bass), which no registry serves: only the
// members that ZenteNex calls. BASS itself opens no device here; the capture is in BassWasapi.cs.
using System;

namespace Un4seen.Bass;

public enum BASSConfig { BASS_CONFIG_UPDATETHREADS }

public enum BASSInit { BASS_DEVICE_DEFAULT }

public enum BASSData { BASS_DATA_FFT8192 }

public enum BASSError { BASS_OK, BASS_ERROR_INIT, BASS_ERROR_DEVICE, BASS_ERROR_ILLPARAM }

public static class BassNet
{
    /// <summary>
    /// The wrapper's registration check. The stand-in takes no key and does nothing.
    /// </summary>
    public static void Registration(string email, string registrationKey)
    {
    }
}

public static class Bass
{
    static BASSError error;

    /// <summary>
    /// Sets the code that BASS_ErrorGetCode reports, and tells whether it is BASS_OK.
    /// </summary>
    internal static bool Result(BASSError code)
    {
        error = code;
        return code == BASSError.BASS_OK;
    }

    /// <summary>
    /// There are no update threads to set: nothing is played.
    /// </summary>
    public static bool BASS_SetConfig(BASSConfig option, bool value)
    {
        return Result(BASSError.BASS_OK);
    }

    /// <summary>
    /// ZenteNex asks only for device 0, the no-sound device, so there is nothing to open.
    /// </summary>
    public static bool BASS_Init(int device, int freq, BASSInit flags, IntPtr win)
    {
        return Result(BASSError.BASS_OK);
    }

    public static bool BASS_Free()
    {
        return Result(BASSError.BASS_OK);
    }

    public static BASSError BASS_ErrorGetCode()
    {
        return error;
    }
}
