/*
 * Captures audio from a loopback WASAPI device through BASS and turns it into 64 byte-sized bar
 * heights for a Spectrum view, and also recolours and resizes that view's bars. Construction fills
 * the device list with enabled loopback devices, selects the entry stored in conf.txt and
 * initialises BASS. Setting Enable to true then opens the selected device once, starts capture and
 * starts a 25 ms UI timer. Each tick reads an FFT, folds it into 64 log-spaced peaks in
 * _spectrumdata and hands them to the Spectrum when DisplayEnable is set. The tick also watches
 * the level and restarts capture when it stalls.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Threading;
using Un4seen.Bass;
using Un4seen.BassWasapi;
using System.Windows.Forms;
using System.Windows.Media;

namespace AudioSpectrumAdvance
{
    class Analyzer
    {
        /// <summary>
        /// Backing field for Enable. It records the last requested state, not whether the device
        /// actually opened.
        /// </summary>
        bool _enable;
        /// <summary>
        /// Runs on the dispatcher thread, so _t_Tick may touch the Spectrum bars directly.
        /// </summary>
        DispatcherTimer _t;
        /// <summary>
        /// Receives FFT8192 output, which is 4096 values, so half of the 8192 slots stay unused.
        /// Only indices 1 to 1023 are read.
        /// </summary>
        public float[] _fft;
        /// <summary>
        /// Kept in a readonly field so the delegate handed to native BASS_WASAPI_Init stays
        /// referenced for the object's lifetime.
        /// </summary>
        readonly WASAPIPROC _process;
        /// <summary>
        /// Must match the 64 bars that ModifyColorBar and ModifySizeBar address by name.
        /// </summary>
        readonly int _lines = 64; // number of spectrum lines  
        /// <summary>
        /// Counts consecutive ticks with the same non-zero level. When it passes 3, _t_Tick
        /// restarts capture.
        /// </summary>
        int _hanctr=0;
        float _lastlevel;
        /// <summary>
        /// Filled with exactly _lines bytes per tick, passed to _spectrum.Set and then cleared
        /// before the next tick.
        /// </summary>
        public List<byte> _spectrumdata;

        Spectrum _spectrum;
        ComboBox _devicelist;
        /// <summary>
        /// False until BASS_WASAPI_Init succeeds. The stall restart sets it back to false so Enable
        /// reopens the device.
        /// </summary>
        bool _initialized;
        /// <summary>
        /// BASS device number parsed from the selected list entry's text. It is not the combobox
        /// index.
        /// </summary>
        int devindex;

        public Analyzer(Spectrum spectrum, ComboBox devicelist)
        {
            _fft = new float[8192];
            _hanctr = 0;
            _t = new DispatcherTimer();
            _t.Tick += _t_Tick;
            _t.Interval = TimeSpan.FromMilliseconds(25);
            _t.IsEnabled = false;
            // BASS_WASAPI_Init gets this field rather than a new delegate on each call.
            _process = new WASAPIPROC(Process);

            _spectrumdata = new List<byte>();
            _spectrum = spectrum;
            _devicelist = devicelist;
            _initialized = false;
            // Init can throw, or fail on a missing or non-numeric conf.txt, so construction fails
            // too.
            Init();
        }

        /// <summary>
        /// When false, ticks still compute the spectrum and track stalls. Only the handoff to
        /// _spectrum is skipped.
        /// </summary>
        public bool DisplayEnable { get; set; }

       
        public bool Enable
        {
            get { return _enable; }
            // Turning on opens the device only on first use or after a stall restart, then starts
            // capture. Turning off stops capture without freeing the device. Either way the timer
            // follows the value.
            set
            {
                _enable = value;
                if (value)
                {
                    if (!_initialized)
                    {
                        // Entries look like "3 - Name", so the text before the first space is the
                        // device number. For example "3 - Name" gives 3.
                        devindex = Convert.ToInt32((_devicelist.Items[_devicelist.SelectedIndex] as string).Split(' ')[0]);
                        // BASS_WASAPI_BUFFER makes BASS keep the captured data so
                        // BASS_WASAPI_GetData and GetLevel can read it, while Process just
                        // discards each block.
                        if (!BassWasapi.BASS_WASAPI_Init(devindex, 0, 0,
                                        BASSWASAPIInit.BASS_WASAPI_BUFFER, 1f, 0.05f,
                                        _process, IntPtr.Zero))
                        {
                            // On failure _initialized stays false, so the next enable attempt
                            // tries to open the device again.
                            System.Windows.MessageBox.Show(Bass.BASS_ErrorGetCode().ToString());
                        }
                        else
                        {
                            _initialized = true;
                            // The list is locked once a device is open, and nothing in this class
                            // unlocks it.
                            _devicelist.Enabled = false;
                        }
                    }

                    BassWasapi.BASS_WASAPI_Start();
                }
                else
                    BassWasapi.BASS_WASAPI_Stop(true);
                // Blocks the calling thread, which is the UI thread when called from a tick, for
                // half a second before the timer state changes.
                System.Threading.Thread.Sleep(500);
                _t.IsEnabled = value;
            }
        }

       
        /// <summary>
        /// Null until ColorSimple runs. Only ColorSimple sets it.
        /// </summary>
        public SolidColorBrush Foreground
        {
            get;
            private set;
        }

        /// <summary>
        /// Must run before any Enable call, because it fills _devicelist and initialises BASS
        /// itself.
        /// </summary>
        void Init()
        {
            // Read before the list is filled, but only used after it.
            var text = System.IO.File.ReadAllText("conf.txt");
            for (int i = 0; i < BassWasapi.BASS_WASAPI_GetDeviceCount(); i++)
            {
                var dev = BassWasapi.BASS_WASAPI_GetDeviceInfo(i);
                // Only enabled loopback devices are listed, so list positions and BASS device
                // numbers differ. For that reason the number is written into each entry.
                if (dev.IsEnabled && dev.IsLoopback)
                {
                    _devicelist.Items.Add(string.Format("{0} - {1}", i, dev.name));
                }
            }
            // conf.txt holds a list position. A value outside the filled range makes the ComboBox
            // throw.
            _devicelist.SelectedIndex = Convert.ToInt32(text);
            Bass.BASS_SetConfig(BASSConfig.BASS_CONFIG_UPDATETHREADS, false);
            // Device 0 is BASS's no-sound device, because all capture goes through BassWasapi.
            // Failure here aborts construction.
            if (!Bass.BASS_Init(0, 44100, BASSInit.BASS_DEVICE_DEFAULT, IntPtr.Zero))
            {
                throw new Exception("Init Error");
            }
        }
        void _t_Tick(object sender, EventArgs e)
        {
            // get spectrum data
            if (BassWasapi.BASS_WASAPI_GetData(_fft, (int)BASSData.BASS_DATA_FFT8192) < -1)
                return;
            int x, y;
            // Start of the current bar's bin range. It carries over between bars, so the ranges
            // never overlap.
            int b0 = 0;

            //computes the spectrum data, the code is taken from a bass_wasapi sample.
            for (x = 0; x < _lines; x++)
            {
                float peak = 0;
                // Bin edges grow as 2^(x*10/63), from 1 at x=0 to 1024 at x=63. For example, x=1
                // gives 2^0.159, about 1.12, which truncates to 1.
                int b1 = (int)Math.Pow(2, x * 10.0 / (_lines - 1));
                // Keeps the upper edge inside the 1023 bins read, so the last bar ends at
                // _fft[1023].
                if (b1 > 1023) b1 = 1023;
                // Low bars would otherwise get empty ranges. At x=1, b1 is 1 and b0 is already 1,
                // so b1 becomes 2 and the bar reads only _fft[2].
                if (b1 <= b0) b1 = b0 + 1; // make sure it uses at least 1 FFT bin
                for (; b0 < b1; b0++)
                {
                    // The +1 offset skips _fft[0], so bar 0 shows _fft[1].
                    if (peak < _fft[1 + b0])
                        peak = _fft[1 + b0];
                }
                // A square-root scale lifts quiet bins. A peak of 0.01 gives 0.1*765-4 = 72.5,
                // which becomes 72. Any peak above about 0.115 clips to 255, and a silent bin
                // gives -4, which clips to 0.
                y = (int)(Math.Sqrt(peak) * 3 * 255 - 4);
                if (y > 255) y = 255;
                if (y < 0) y = 0;
                _spectrumdata.Add((byte)y);
            }

            if (DisplayEnable) _spectrum.Set(_spectrumdata);

            // Cleared after Set so each tick starts from an empty list and always adds exactly 64
            // entries.
            _spectrumdata.Clear();
            var level = BassWasapi.BASS_WASAPI_GetLevel();
           
            // The same level on consecutive ticks, and not silence, means no new samples came in.
            if (level == _lastlevel && level > 0) _hanctr++;
            else _hanctr = 0;
            // Stored every tick, so a single changed reading resets the stall run.
            _lastlevel = level;
            // workaround: when there is a pause, wasapi stop firing events.
            // see http://www.un4seen.com/forum/?topic=15829.0;vc=1#msg106646
            // should be fixed in 2.4.6 version
            if (_hanctr > 3)
            {
                // Reset first so the restarted stream needs another full run before it triggers
                // again.
                _hanctr = 0;
                //Re-start the bass device.
                Free();
                // Free also released BASS itself, so it has to be set up again before Enable
                // reopens WASAPI.
                Bass.BASS_Init(0, 44100, BASSInit.BASS_DEVICE_DEFAULT, IntPtr.Zero);
                // Forces the Enable setter to reopen the device from the still-selected list entry
                // instead of only restarting it.
                _initialized = false;
                // Goes through the setter, so this tick blocks for its 500 ms sleep and then
                // leaves the timer on.
                Enable = true;
            }
        }

        /// <summary>
        /// Called by BassWasapi with each captured block. Returning the full length reports the
        /// block as consumed, and the samples are read through the buffer in _t_Tick instead.
        /// </summary>
        int Process(IntPtr buffer, int length, IntPtr user)
        {
            return length;
        }


        /// <summary>
        /// Releases WASAPI before BASS. Enable cannot restart capture until BASS_Init has run
        /// again.
        /// </summary>
        public void Free()
        {
            BassWasapi.BASS_WASAPI_Free();
            Bass.BASS_Free();
        }

        /// <summary>
        /// Values 1 to 7 pick distinct colours and 9 gives orange. Value 8 and any other value give
        /// yellow. The bars are recoloured immediately.
        /// </summary>
        public void ColorSimple(int Data)
        {
            switch (Data)
            {
                case 1: Foreground = new SolidColorBrush(Colors.Red); break;
                case 2: Foreground = new SolidColorBrush(Colors.White); break;
                case 3: Foreground = new SolidColorBrush(Colors.DeepSkyBlue); break;
                case 4: Foreground = new SolidColorBrush(Colors.DeepPink); break;
                case 5: Foreground = new SolidColorBrush(Colors.DarkViolet); break;
                case 6: Foreground = new SolidColorBrush(Colors.Lime); break;
                case 7: Foreground = new SolidColorBrush(Colors.DimGray); break;
                case 8: Foreground = new SolidColorBrush(Colors.Yellow); break;
                case 9: Foreground = new SolidColorBrush(Colors.Orange); break;
                default: Foreground = new SolidColorBrush(Colors.Yellow); break;
            }
            // Pushes the new brush to every bar right away.
            ModifyColorBar();
        }

        /// <summary>
        /// Assigns one shared brush object to all 64 bars. Before ColorSimple has run, this assigns
        /// null.
        /// </summary>
        public void ModifyColorBar()
        {
            _spectrum.Bar01.Foreground = Foreground;
            _spectrum.Bar02.Foreground = Foreground;
            _spectrum.Bar03.Foreground = Foreground;
            _spectrum.Bar04.Foreground = Foreground;
            _spectrum.Bar05.Foreground = Foreground;
            _spectrum.Bar06.Foreground = Foreground;
            _spectrum.Bar07.Foreground = Foreground;
            _spectrum.Bar08.Foreground = Foreground;
            _spectrum.Bar09.Foreground = Foreground;
            _spectrum.Bar10.Foreground = Foreground;
            _spectrum.Bar11.Foreground = Foreground;
            _spectrum.Bar12.Foreground = Foreground;
            _spectrum.Bar13.Foreground = Foreground;
            _spectrum.Bar14.Foreground = Foreground;
            _spectrum.Bar15.Foreground = Foreground;
            _spectrum.Bar16.Foreground = Foreground;
            _spectrum.Bar17.Foreground = Foreground;
            _spectrum.Bar18.Foreground = Foreground;
            _spectrum.Bar19.Foreground = Foreground;
            _spectrum.Bar20.Foreground = Foreground;
            _spectrum.Bar21.Foreground = Foreground;
            _spectrum.Bar22.Foreground = Foreground;
            _spectrum.Bar23.Foreground = Foreground;
            _spectrum.Bar24.Foreground = Foreground;
            _spectrum.Bar25.Foreground = Foreground;
            _spectrum.Bar26.Foreground = Foreground;
            _spectrum.Bar27.Foreground = Foreground;
            _spectrum.Bar28.Foreground = Foreground;
            _spectrum.Bar29.Foreground = Foreground;
            _spectrum.Bar30.Foreground = Foreground;
            _spectrum.Bar31.Foreground = Foreground;
            _spectrum.Bar32.Foreground = Foreground;
            _spectrum.Bar33.Foreground = Foreground;
            _spectrum.Bar34.Foreground = Foreground;
            _spectrum.Bar35.Foreground = Foreground;
            _spectrum.Bar36.Foreground = Foreground;
            _spectrum.Bar37.Foreground = Foreground;
            _spectrum.Bar38.Foreground = Foreground;
            _spectrum.Bar39.Foreground = Foreground;
            _spectrum.Bar40.Foreground = Foreground;
            _spectrum.Bar41.Foreground = Foreground;
            _spectrum.Bar42.Foreground = Foreground;
            _spectrum.Bar43.Foreground = Foreground;
            _spectrum.Bar44.Foreground = Foreground;
            _spectrum.Bar45.Foreground = Foreground;
            _spectrum.Bar46.Foreground = Foreground;
            _spectrum.Bar47.Foreground = Foreground;
            _spectrum.Bar48.Foreground = Foreground;
            _spectrum.Bar49.Foreground = Foreground;
            _spectrum.Bar50.Foreground = Foreground;
            _spectrum.Bar51.Foreground = Foreground;
            _spectrum.Bar52.Foreground = Foreground;
            _spectrum.Bar53.Foreground = Foreground;
            _spectrum.Bar54.Foreground = Foreground;
            _spectrum.Bar55.Foreground = Foreground;
            _spectrum.Bar56.Foreground = Foreground;
            _spectrum.Bar57.Foreground = Foreground;
            _spectrum.Bar58.Foreground = Foreground;
            _spectrum.Bar59.Foreground = Foreground;
            _spectrum.Bar60.Foreground = Foreground;
            _spectrum.Bar61.Foreground = Foreground;
            _spectrum.Bar62.Foreground = Foreground;
            _spectrum.Bar63.Foreground = Foreground;
            _spectrum.Bar64.Foreground = Foreground;
        }

        /// <summary>
        /// Every bar gets the same height and the same bottom margin.
        /// </summary>
        public void ModifySizeBar(int SizeBarHeight, int SizeBarMargin)
        {
            _spectrum.Bar01.Height = SizeBarHeight;
            _spectrum.Bar02.Height = SizeBarHeight;
            _spectrum.Bar03.Height = SizeBarHeight;
            _spectrum.Bar04.Height = SizeBarHeight;
            _spectrum.Bar05.Height = SizeBarHeight;
            _spectrum.Bar06.Height = SizeBarHeight;
            _spectrum.Bar07.Height = SizeBarHeight;
            _spectrum.Bar08.Height = SizeBarHeight;
            _spectrum.Bar09.Height = SizeBarHeight;
            _spectrum.Bar10.Height = SizeBarHeight;
            _spectrum.Bar11.Height = SizeBarHeight;
            _spectrum.Bar12.Height = SizeBarHeight;
            _spectrum.Bar13.Height = SizeBarHeight;
            _spectrum.Bar14.Height = SizeBarHeight;
            _spectrum.Bar15.Height = SizeBarHeight;
            _spectrum.Bar16.Height = SizeBarHeight;
            _spectrum.Bar17.Height = SizeBarHeight;
            _spectrum.Bar18.Height = SizeBarHeight;
            _spectrum.Bar19.Height = SizeBarHeight;
            _spectrum.Bar20.Height = SizeBarHeight;
            _spectrum.Bar21.Height = SizeBarHeight;
            _spectrum.Bar22.Height = SizeBarHeight;
            _spectrum.Bar23.Height = SizeBarHeight;
            _spectrum.Bar24.Height = SizeBarHeight;
            _spectrum.Bar25.Height = SizeBarHeight;
            _spectrum.Bar26.Height = SizeBarHeight;
            _spectrum.Bar27.Height = SizeBarHeight;
            _spectrum.Bar28.Height = SizeBarHeight;
            _spectrum.Bar29.Height = SizeBarHeight;
            _spectrum.Bar30.Height = SizeBarHeight;
            _spectrum.Bar31.Height = SizeBarHeight;
            _spectrum.Bar32.Height = SizeBarHeight;
            _spectrum.Bar33.Height = SizeBarHeight;
            _spectrum.Bar34.Height = SizeBarHeight;
            _spectrum.Bar35.Height = SizeBarHeight;
            _spectrum.Bar36.Height = SizeBarHeight;
            _spectrum.Bar37.Height = SizeBarHeight;
            _spectrum.Bar38.Height = SizeBarHeight;
            _spectrum.Bar39.Height = SizeBarHeight;
            _spectrum.Bar40.Height = SizeBarHeight;
            _spectrum.Bar41.Height = SizeBarHeight;
            _spectrum.Bar42.Height = SizeBarHeight;
            _spectrum.Bar43.Height = SizeBarHeight;
            _spectrum.Bar44.Height = SizeBarHeight;
            _spectrum.Bar45.Height = SizeBarHeight;
            _spectrum.Bar46.Height = SizeBarHeight;
            _spectrum.Bar47.Height = SizeBarHeight;
            _spectrum.Bar48.Height = SizeBarHeight;
            _spectrum.Bar49.Height = SizeBarHeight;
            _spectrum.Bar50.Height = SizeBarHeight;
            _spectrum.Bar51.Height = SizeBarHeight;
            _spectrum.Bar52.Height = SizeBarHeight;
            _spectrum.Bar53.Height = SizeBarHeight;
            _spectrum.Bar54.Height = SizeBarHeight;
            _spectrum.Bar55.Height = SizeBarHeight;
            _spectrum.Bar56.Height = SizeBarHeight;
            _spectrum.Bar57.Height = SizeBarHeight;
            _spectrum.Bar58.Height = SizeBarHeight;
            _spectrum.Bar59.Height = SizeBarHeight;
            _spectrum.Bar60.Height = SizeBarHeight;
            _spectrum.Bar61.Height = SizeBarHeight;
            _spectrum.Bar62.Height = SizeBarHeight;
            _spectrum.Bar63.Height = SizeBarHeight;
            _spectrum.Bar64.Height = SizeBarHeight;

            // Only the bottom margin is set. Left, top and right are reset to 0, which replaces
            // any margins set elsewhere.
            _spectrum.Bar01.Margin = new Thickness(0, 0, 0, SizeBarMargin);
            _spectrum.Bar02.Margin = new Thickness(0, 0, 0, SizeBarMargin);
            _spectrum.Bar03.Margin = new Thickness(0, 0, 0, SizeBarMargin);
            _spectrum.Bar04.Margin = new Thickness(0, 0, 0, SizeBarMargin);
            _spectrum.Bar05.Margin = new Thickness(0, 0, 0, SizeBarMargin);
            _spectrum.Bar06.Margin = new Thickness(0, 0, 0, SizeBarMargin);
            _spectrum.Bar07.Margin = new Thickness(0, 0, 0, SizeBarMargin);
            _spectrum.Bar08.Margin = new Thickness(0, 0, 0, SizeBarMargin);
            _spectrum.Bar09.Margin = new Thickness(0, 0, 0, SizeBarMargin);
            _spectrum.Bar10.Margin = new Thickness(0, 0, 0, SizeBarMargin);
            _spectrum.Bar11.Margin = new Thickness(0, 0, 0, SizeBarMargin);
            _spectrum.Bar12.Margin = new Thickness(0, 0, 0, SizeBarMargin);
            _spectrum.Bar13.Margin = new Thickness(0, 0, 0, SizeBarMargin);
            _spectrum.Bar14.Margin = new Thickness(0, 0, 0, SizeBarMargin);
            _spectrum.Bar15.Margin = new Thickness(0, 0, 0, SizeBarMargin);
            _spectrum.Bar16.Margin = new Thickness(0, 0, 0, SizeBarMargin);
            _spectrum.Bar17.Margin = new Thickness(0, 0, 0, SizeBarMargin);
            _spectrum.Bar18.Margin = new Thickness(0, 0, 0, SizeBarMargin);
            _spectrum.Bar19.Margin = new Thickness(0, 0, 0, SizeBarMargin);
            _spectrum.Bar20.Margin = new Thickness(0, 0, 0, SizeBarMargin);
            _spectrum.Bar21.Margin = new Thickness(0, 0, 0, SizeBarMargin);
            _spectrum.Bar22.Margin = new Thickness(0, 0, 0, SizeBarMargin);
            _spectrum.Bar23.Margin = new Thickness(0, 0, 0, SizeBarMargin);
            _spectrum.Bar24.Margin = new Thickness(0, 0, 0, SizeBarMargin);
            _spectrum.Bar25.Margin = new Thickness(0, 0, 0, SizeBarMargin);
            _spectrum.Bar26.Margin = new Thickness(0, 0, 0, SizeBarMargin);
            _spectrum.Bar27.Margin = new Thickness(0, 0, 0, SizeBarMargin);
            _spectrum.Bar28.Margin = new Thickness(0, 0, 0, SizeBarMargin);
            _spectrum.Bar29.Margin = new Thickness(0, 0, 0, SizeBarMargin);
            _spectrum.Bar30.Margin = new Thickness(0, 0, 0, SizeBarMargin);
            _spectrum.Bar31.Margin = new Thickness(0, 0, 0, SizeBarMargin);
            _spectrum.Bar32.Margin = new Thickness(0, 0, 0, SizeBarMargin);
            _spectrum.Bar33.Margin = new Thickness(0, 0, 0, SizeBarMargin);
            _spectrum.Bar34.Margin = new Thickness(0, 0, 0, SizeBarMargin);
            _spectrum.Bar35.Margin = new Thickness(0, 0, 0, SizeBarMargin);
            _spectrum.Bar36.Margin = new Thickness(0, 0, 0, SizeBarMargin);
            _spectrum.Bar37.Margin = new Thickness(0, 0, 0, SizeBarMargin);
            _spectrum.Bar38.Margin = new Thickness(0, 0, 0, SizeBarMargin);
            _spectrum.Bar39.Margin = new Thickness(0, 0, 0, SizeBarMargin);
            _spectrum.Bar40.Margin = new Thickness(0, 0, 0, SizeBarMargin);
            _spectrum.Bar41.Margin = new Thickness(0, 0, 0, SizeBarMargin);
            _spectrum.Bar42.Margin = new Thickness(0, 0, 0, SizeBarMargin);
            _spectrum.Bar43.Margin = new Thickness(0, 0, 0, SizeBarMargin);
            _spectrum.Bar44.Margin = new Thickness(0, 0, 0, SizeBarMargin);
            _spectrum.Bar45.Margin = new Thickness(0, 0, 0, SizeBarMargin);
            _spectrum.Bar46.Margin = new Thickness(0, 0, 0, SizeBarMargin);
            _spectrum.Bar47.Margin = new Thickness(0, 0, 0, SizeBarMargin);
            _spectrum.Bar48.Margin = new Thickness(0, 0, 0, SizeBarMargin);
            _spectrum.Bar49.Margin = new Thickness(0, 0, 0, SizeBarMargin);
            _spectrum.Bar50.Margin = new Thickness(0, 0, 0, SizeBarMargin);
            _spectrum.Bar51.Margin = new Thickness(0, 0, 0, SizeBarMargin);
            _spectrum.Bar52.Margin = new Thickness(0, 0, 0, SizeBarMargin);
            _spectrum.Bar53.Margin = new Thickness(0, 0, 0, SizeBarMargin);
            _spectrum.Bar54.Margin = new Thickness(0, 0, 0, SizeBarMargin);
            _spectrum.Bar55.Margin = new Thickness(0, 0, 0, SizeBarMargin);
            _spectrum.Bar56.Margin = new Thickness(0, 0, 0, SizeBarMargin);
            _spectrum.Bar57.Margin = new Thickness(0, 0, 0, SizeBarMargin);
            _spectrum.Bar58.Margin = new Thickness(0, 0, 0, SizeBarMargin);
            _spectrum.Bar59.Margin = new Thickness(0, 0, 0, SizeBarMargin);
            _spectrum.Bar60.Margin = new Thickness(0, 0, 0, SizeBarMargin);
            _spectrum.Bar61.Margin = new Thickness(0, 0, 0, SizeBarMargin);
            _spectrum.Bar62.Margin = new Thickness(0, 0, 0, SizeBarMargin);
            _spectrum.Bar63.Margin = new Thickness(0, 0, 0, SizeBarMargin);
            _spectrum.Bar64.Margin = new Thickness(0, 0, 0, SizeBarMargin);
        }
    }
}
