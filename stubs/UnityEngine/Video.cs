// Stand-in for the Unity engine: UnityEngine.Video (VideoClip, VideoPlayer). Prepare finishes on a later
// frame: prepareCompleted when the clip's file (or the url's file) exists, errorReceived otherwise.
using System;
using System.IO;

namespace UnityEngine.Video
{
    /// <summary>
    /// Imitates Unity's video playback without decoding anything: Prepare records a request frame,
    /// HostFrame settles it on a later frame by checking the source file, and playback time counts
    /// only when the clip reports a length.
    /// </summary>
    public enum VideoSource { VideoClip, Url }

    public sealed class VideoClip : Object
    {
        [SerializeField] string m_OriginalPath;
        [SerializeField] double m_Length = 0;   // unknown without decoding the file

        internal VideoClip() { }

        // Stand-in constructor (Unity makes clips from assets).
        public VideoClip(string name, string originalPath)
        {
            m_Name = name;
            m_OriginalPath = originalPath;
        }

        public string originalPath => m_OriginalPath;
        public double length => m_Length;
    }

    public sealed class VideoPlayer : Behaviour
    {
        public delegate void EventHandler(VideoPlayer source);
        public delegate void ErrorEventHandler(VideoPlayer source, string message);

        [SerializeField] VideoClip m_Clip;
        [SerializeField] string m_Url = "";
        [SerializeField] VideoSource m_Source;
        [SerializeField] bool m_PlayOnAwake = true;
        [SerializeField] bool m_IsLooping;

        bool m_Prepared, m_Playing, m_PlayWhenPrepared;
        int m_PrepareRequestFrame = -1;
        double m_Time;

        public event EventHandler prepareCompleted;
        public event EventHandler loopPointReached;
        public event EventHandler started;
        public event ErrorEventHandler errorReceived;

        // Setting clip or url also switches source to it.
        public VideoClip clip
        {
            get => m_Clip;
            set { m_Clip = value; m_Source = VideoSource.VideoClip; Unprepare(); }
        }

        public string url
        {
            get => m_Url;
            set { m_Url = value ?? ""; m_Source = VideoSource.Url; Unprepare(); }
        }

        public VideoSource source { get => m_Source; set => m_Source = value; }
        public bool playOnAwake { get => m_PlayOnAwake; set => m_PlayOnAwake = value; }
        public bool isLooping { get => m_IsLooping; set => m_IsLooping = value; }
        public bool isPrepared => m_Prepared;
        public bool isPlaying => m_Playing;

        void Unprepare()
        {
            m_Prepared = false;
            m_Playing = false;
            m_Time = 0;
        }

        public void Prepare()
        {
            if (m_PrepareRequestFrame < 0) m_PrepareRequestFrame = Time.frameCount;
        }

        public void Play()
        {
            if (m_Prepared) StartPlaying();
            else
            {
                m_PlayWhenPrepared = true;
                Prepare();
            }
        }

        public void Pause()
        {
            m_Playing = false;
            m_PlayWhenPrepared = false;
        }

        public void Stop()
        {
            Unprepare();
            m_PlayWhenPrepared = false;
            m_PrepareRequestFrame = -1;
        }

        void StartPlaying()
        {
            m_Playing = true;
            Raise(started);
        }

        bool HasSource => m_Source == VideoSource.VideoClip ? m_Clip != null : m_Url.Length > 0;

        internal override void HostOnEnable()
        {
            if (m_PlayOnAwake && HasSource) Play();
        }

        internal override void HostOnDisable()
        {
            m_Playing = false;
        }

        // null when the source can be read, else the error message.
        string SourceError()
        {
            if (m_Source == VideoSource.VideoClip)
            {
                if (m_Clip == null) return "VideoPlayer has no clip to prepare.";
                if (string.IsNullOrEmpty(m_Clip.originalPath) || !File.Exists(m_Clip.originalPath)) return "Cannot read file " + m_Clip.originalPath;
                return null;
            }
            if (m_Url.Length == 0) return "VideoPlayer has no url to prepare.";
            string path = m_Url;
            // Unity streams network urls; this stub reports an error for any absolute url whose
            // scheme is not file and is longer than one letter.
            if (Uri.TryCreate(m_Url, UriKind.Absolute, out var uri) && uri.Scheme != "file" && uri.Scheme.Length > 1)
                return "Cannot open " + m_Url + " (no network here)";
            if (uri != null && uri.IsFile) path = uri.LocalPath;
            return File.Exists(path) ? null : "Cannot read file " + path;
        }

        internal override void HostFrame(float dt)
        {
            if (m_PrepareRequestFrame >= 0 && Time.frameCount > m_PrepareRequestFrame)
            {
                m_PrepareRequestFrame = -1;
                string error = SourceError();
                if (error != null)
                {
                    m_Prepared = false;
                    m_PlayWhenPrepared = false;
                    if (errorReceived != null)
                    {
                        try { errorReceived(this, error); }
                        catch (Exception e) { EngineHost.ReportException(e); }
                    }
                }
                else
                {
                    m_Prepared = true;
                    Raise(prepareCompleted);
                    if (m_PlayWhenPrepared && !m_Destroyed)
                    {
                        m_PlayWhenPrepared = false;
                        StartPlaying();
                    }
                }
            }
            // Clip length is fixed at 0 here and url sources count as 0, so time never advances
            // and loopPointReached never fires, unlike Unity.
            double length = m_Clip != null && m_Source == VideoSource.VideoClip ? m_Clip.length : 0;
            if (m_Playing && length > 0)
            {
                m_Time += dt;
                if (m_Time >= length)
                {
                    Raise(loopPointReached);
                    if (m_IsLooping) m_Time %= length;
                    else { m_Playing = false; m_Time = 0; }
                }
            }
        }

        void Raise(EventHandler handler)
        {
            if (handler == null) return;
            try { handler(this); }
            catch (Exception e) { EngineHost.ReportException(e); }
        }
    }
}
