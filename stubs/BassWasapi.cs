// Stands in for the BASSWASAPI part of the BASS .NET wrapper (namespace Un4seen.BassWasapi), which
// no registry serves: only the members that ZenteNex calls. The playback endpoints, the loopback
// capture and the FFT come from NAudio.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using NAudio.CoreAudioApi;
using NAudio.Dsp;
using NAudio.Wave;

namespace Un4seen.BassWasapi;

// Inside the namespace, so that Bass names the class rather than the namespace Un4seen.Bass.
using Un4seen.Bass;

public delegate int WASAPIPROC(IntPtr buffer, int length, IntPtr user);

[Flags]
public enum BASSWASAPIInit { BASS_WASAPI_BUFFER = 1 }

public class BASS_WASAPI_DEVICEINFO
{
    public string name;

    public bool IsEnabled;

    public bool IsLoopback;
}

public static class BassWasapi
{
    // BASS_DATA_FFT8192 takes the newest 8192 samples (2^13) and gives 4096 magnitudes.
    const int FftSize = 8192;

    const int FftOrder = 13;

    static List<MMDevice> devices = new();

    static WasapiLoopbackCapture capture;

    // A ring of the newest mono samples; next is where the following one goes.
    static readonly float[] samples = new float[FftSize];

    static int next;

    static int sampleRate;

    static int lastData;

    /// <summary>
    /// Lists the active playback endpoints. Each one can be captured in loopback.
    /// </summary>
    public static int BASS_WASAPI_GetDeviceCount()
    {
        devices = new List<MMDevice>(new MMDeviceEnumerator().EnumerateAudioEndPoints(DataFlow.Render, DeviceState.Active));
        return devices.Count;
    }

    public static BASS_WASAPI_DEVICEINFO BASS_WASAPI_GetDeviceInfo(int device)
    {
        return new BASS_WASAPI_DEVICEINFO { name = devices[device].FriendlyName, IsEnabled = true, IsLoopback = true };
    }

    /// <summary>
    /// Opens a loopback capture on the endpoint at that position of the list, in its own mix
    /// format, so freq and chans of 0 are all that is taken. Flags, buffer and period are not used:
    /// the samples are always kept.
    /// </summary>
    public static bool BASS_WASAPI_Init(int device, int freq, int chans, BASSWASAPIInit flags, float buffer, float period, WASAPIPROC proc, IntPtr user)
    {
        if (device < 0 || device >= devices.Count)
        {
            return Bass.Result(BASSError.BASS_ERROR_DEVICE);
        }
        try
        {
            capture = new WasapiLoopbackCapture(devices[device]);
        }
        catch (Exception)
        {
            return Bass.Result(BASSError.BASS_ERROR_DEVICE);
        }
        sampleRate = capture.WaveFormat.SampleRate;
        int channels = capture.WaveFormat.Channels;
        capture.DataAvailable += (sender, e) => Keep(e.Buffer, e.BytesRecorded, channels, proc, user);
        return Bass.Result(BASSError.BASS_OK);
    }

    /// <summary>
    /// Mixes each frame to mono into the ring, then hands the captured bytes to proc. The
    /// shared-mode mix format is 32-bit float.
    /// </summary>
    static void Keep(byte[] data, int length, int channels, WASAPIPROC proc, IntPtr user)
    {
        if (length == 0)
        {
            return;
        }
        lock (samples)
        {
            for (int i = 0; i + 4 * channels <= length; i += 4 * channels)
            {
                float sum = 0;
                for (int c = 0; c < channels; c++)
                {
                    sum += BitConverter.ToSingle(data, i + 4 * c);
                }
                samples[next] = sum / channels;
                next = (next + 1) % FftSize;
            }
            lastData = Environment.TickCount;
        }
        GCHandle handle = GCHandle.Alloc(data, GCHandleType.Pinned);
        try
        {
            proc(handle.AddrOfPinnedObject(), length, user);
        }
        finally
        {
            handle.Free();
        }
    }

    /// <summary>
    /// The newest samples, oldest first. Loopback capture delivers nothing while nothing plays, so
    /// when no data came for the length of the ring, what it holds is past and reads as silence.
    /// </summary>
    static float[] Newest()
    {
        float[] newest = new float[FftSize];
        lock (samples)
        {
            if (Environment.TickCount - lastData <= 1000L * FftSize / sampleRate)
            {
                for (int i = 0; i < FftSize; i++)
                {
                    newest[i] = samples[(next + i) % FftSize];
                }
            }
        }
        return newest;
    }

    public static bool BASS_WASAPI_Start()
    {
        if (capture == null)
        {
            return Bass.Result(BASSError.BASS_ERROR_INIT);
        }
        try
        {
            if (capture.CaptureState == CaptureState.Stopped)
            {
                capture.StartRecording();
            }
        }
        catch (Exception)
        {
            return Bass.Result(BASSError.BASS_ERROR_DEVICE);
        }
        return Bass.Result(BASSError.BASS_OK);
    }

    /// <summary>
    /// Stops the capture; reset also drops the samples kept so far.
    /// </summary>
    public static bool BASS_WASAPI_Stop(bool reset)
    {
        if (capture == null)
        {
            return Bass.Result(BASSError.BASS_ERROR_INIT);
        }
        capture.StopRecording();
        if (reset)
        {
            lock (samples)
            {
                Array.Clear(samples, 0, FftSize);
            }
        }
        return Bass.Result(BASSError.BASS_OK);
    }

    public static bool BASS_WASAPI_Free()
    {
        if (capture == null)
        {
            return Bass.Result(BASSError.BASS_ERROR_INIT);
        }
        capture.Dispose();
        capture = null;
        return Bass.Result(BASSError.BASS_OK);
    }

    /// <summary>
    /// BASS_DATA_FFT8192 alone: the newest 8192 samples through a Hann window, and the magnitudes
    /// of the first 4096 bins into buffer. Returns the bytes filled, or -1.
    /// </summary>
    public static int BASS_WASAPI_GetData(float[] buffer, int length)
    {
        if (capture == null)
        {
            Bass.Result(BASSError.BASS_ERROR_INIT);
            return -1;
        }
        if (length != (int)BASSData.BASS_DATA_FFT8192)
        {
            Bass.Result(BASSError.BASS_ERROR_ILLPARAM);
            return -1;
        }
        float[] newest = Newest();
        Complex[] fft = new Complex[FftSize];
        for (int i = 0; i < FftSize; i++)
        {
            fft[i].X = (float)(newest[i] * FastFourierTransform.HannWindow(i, FftSize));
        }
        FastFourierTransform.FFT(true, FftOrder, fft);
        for (int i = 0; i < FftSize / 2; i++)
        {
            buffer[i] = (float)Math.Sqrt(fft[i].X * fft[i].X + fft[i].Y * fft[i].Y);
        }
        Bass.Result(BASSError.BASS_OK);
        return FftSize / 2 * sizeof(float);
    }

    /// <summary>
    /// The peak of the newest 20 ms of samples, from 0 to 1, or -1 when nothing was initialised.
    /// That is shorter than ZenteNex's 25 ms tick, so the same level on two ticks means that no
    /// new samples came in between.
    /// </summary>
    public static float BASS_WASAPI_GetLevel()
    {
        if (capture == null)
        {
            Bass.Result(BASSError.BASS_ERROR_INIT);
            return -1;
        }
        float peak = 0;
        float[] newest = Newest();
        for (int i = FftSize - sampleRate / 50; i < FftSize; i++)
        {
            peak = Math.Max(peak, Math.Abs(newest[i]));
        }
        Bass.Result(BASSError.BASS_OK);
        return peak;
    }
}
