using System;
using System.Collections.Generic;

namespace DataMan {
    /// <summary>
    /// 타일에 접속정보를 저장하는 클래스입니다.
    /// </summary>
    public sealed class Tile {
        // A media ID is the storage control session ID shifted up, plus the tile ID (plus a
        // reserved bit for playback and index streams).
        public const uint LIVE_SESSION_SHIF_BIT = 16, PLAY_SESSION_SHIF_BIT = 16, INDEX_SESSION_SHIF_BIT = 16;
        public const uint SESSION_PLAY_RESERVER_BIT = 0x1000, SESSION_INDEX_RESERVER_BIT = 0x2000;

        #region Constructor

        ///<summary>
        ///지정된 타일 ID를 가진 Tile 클래스 인스턴스를 초기화한다.
        ///</summary>
        ///<param name="tileID">타일 ID</param>
        public Tile(int tileID) {
            TileID = tileID;
            Reset();
        }

        #endregion
        #region Methods
        /// <summary>
        /// 타일이 가진 정보를 초기화합니다.
        /// </summary>
        public void Reset() {
            // 타일이 가진 정보를 초기화 한다.
            ServerGroupID = 0;
            ServerID = 0;
            CameraID = 0;
            CameraID2 = null;
            MediaID = 0;
            MediaType = 0;
            StartTime = 0;
            EndTime = 0;
            RecordingIndex = 0;
            MulticastMediaID = 0;
            MulticastAddress = 0;
            MulticastPort = 0;
            Listen = false;
            Seq = 0;
            Timezone = 0;
            Daylight = 0;
            XnsMediaID = 0;
            VideoTimeStamp = 0;

            // Each queue is cleared under its own lock so a concurrent enqueue or dequeue does not
            // see a half-cleared queue.
            lock (videoLock) {
                // 캐싱큐가 가진 스트림정보를 비운다.
                _videoStreamQueue.Clear();
            }

            lock (audioLock) {
                // 캐싱큐가 가진 스트림정보를 비운다.
                _audioStreamQueue.Clear();
            }
        }
        #endregion

        #region VideoStream

        /// <summary>
        /// Queue length limit for every MediaType other than 4, which is instead limited to 250.
        /// </summary>
        private const int TILE_BUFFER = 5;

        private readonly Queue<VideoStream> _videoStreamQueue = new Queue<VideoStream>(TILE_BUFFER);

        private readonly Queue<AudioStream> _audioStreamQueue = new Queue<AudioStream>(TILE_BUFFER);
        /// <summary>
        /// 동기화를 위한 객체
        /// </summary>
        private object videoLock = new object();
        private object audioLock = new object();
        /// <summary>
        /// VideoStream을 캐싱큐에 삽입한다.
        /// </summary>
        /// <param name="videoStream">VideoStream</param>
        public void AddVideoStream(VideoStream videoStream) {

            // MediaType 4 blocks the producer, polling once per second, until the queue drops
            // below 250 frames, so no frame is dropped; every other type drops the new frame once
            // 5 are buffered.
            if(MediaType == 4) {
                // The count is read without videoLock, so the 250 limit can be passed by a few
                // frames when several producers enqueue at once.
                while(_videoStreamQueue.Count >= 250) {
                    System.Threading.Thread.Sleep(1000);
                }
            } else {
                // The incoming frame is dropped rather than the oldest, so the queue keeps the
                // first 5 frames until the consumer dequeues.
                if(_videoStreamQueue.Count >= TILE_BUFFER) return;
            }

            lock (videoLock) {
                _videoStreamQueue.Enqueue(videoStream);
            }
        }

        /// <summary>
        /// AudioStream을 캐싱큐에 삽입한다.
        /// </summary>
        /// <param name="audioStream">AudioStream</param>
        public void AddAudioStream(AudioStream audioStream) {
            // 한 타일로 여러명이 접속해도 리스닝하는 사람은 한명일수 밖에 없다.
            // 동시에 접속해도 oldest 스트림이 캐싱되는 것을 막는다.
            if(Listen) {
                // Same rule as video: MediaType 4 waits for room below 250, other types drop the
                // new frame at 5.
                if(MediaType == 4) {
                    while(_audioStreamQueue.Count >= 250) {
                        System.Threading.Thread.Sleep(1000);
                    }
                } else {
                    if(_audioStreamQueue.Count >= TILE_BUFFER) return;
                }
                lock (audioLock) {
                    _audioStreamQueue.Enqueue(audioStream);
                }
            }
        }

        /// <summary>
        /// 캐싱큐에서 비디오 프레임을 가져온다.
        /// </summary>
        public byte[] GetNextVideoFrame() {
            // Cheap unlocked check for the common empty case; Count is checked again under the
            // lock before Dequeue.
            if(_videoStreamQueue.Count == 0) return null;

            VideoStream videoStream = null;
            lock (videoLock) {
                if(_videoStreamQueue.Count > 0) videoStream = _videoStreamQueue.Dequeue();
            }

            // GetVideoFrame runs outside the lock so decoding a frame does not stall producers.
            if(videoStream != null) return videoStream.GetVideoFrame();

            return null;
        }

        /// <summary>
        /// 캐싱큐에서 오디오 프레임을 가져온다.
        /// </summary>
        public byte[] GetNextAudioFrame() {
            // 한 타일로 여러명이 접속해도 리스닝하는 사람은 한명일수 밖에 없다.
            // 동시에 접속해도 oldest 스트림이 캐싱되는 것을 막는다.
            if(Listen) {
                // Audio is only served while Listen is set; when it is false this and
                // AddAudioStream both do nothing, so the queue stays as it was.
                if(_audioStreamQueue.Count == 0) return null;

                AudioStream audioStream = null;
                lock (audioLock) {
                    if(_audioStreamQueue.Count > 0) audioStream = _audioStreamQueue.Dequeue();
                }

                if(audioStream != null) return audioStream.GetAudioFrame();
                return null;
            }
            return null;
        }

        #endregion
        #region Properties

        /// <summary>
        /// 타일 ID
        /// </summary>
        public int TileID { get; private set; }

        /// <summary>
        /// 서버 그룹 ID
        /// </summary>
        public int ServerGroupID { get; set; }

        /// <summary>
        /// 서버 ID
        /// </summary>
        public uint ServerID { get; set; }
        /// <summary>
        /// 카메라 ID
        /// </summary>
        public uint CameraID { get; set; }
        /// <summary>
        /// 확장된 카메라 ID
        /// </summary>
        public byte[] CameraID2 {
            get => _cameraID2;
            set {
                if(value != null) {
                    // The setter stores a copy, so later changes to the caller's array do not
                    // change this tile; null clears the value.
                    _cameraID2 = new byte[value.Length];
                    value.CopyTo(_cameraID2, 0);
                } else {
                    _cameraID2 = null;
                }
            }
        }
        /// <summary>
        /// 미디어 프로파일
        /// </summary>
        public uint Profile { get; set; }
        /// <summary>
        /// 미디어 ID
        /// </summary>
        public uint MediaID { get; set; }
        /// <summary>
        /// 미디어 형태
        /// </summary>
        public int MediaType { get; set; }
        /// <summary>
        /// 이벤트가 시작 된 UTC 시간이다.
        /// </summary>
        public int StartTime { get; set; }
        /// <summary>
        /// 이벤트가 끝난 UTC 시간이다.
        /// </summary>
        public int EndTime { get; set; }
        /// <summary>
        /// 레코딩 인덱스
        /// </summary>
        public int RecordingIndex { get; set; }
        /// <summary>
        /// 프레임의 가로 해상도
        /// </summary>
        public ushort FrameWidth { get; set; }
        /// <summary>
        /// 프레임의 세로 해상도
        /// </summary>
        public ushort FrameHeight { get; set; }
        /// <summary>
        /// 비디오 포멧
        /// </summary>
        public byte VideoFormat { get; set; }
        ///<summary>
        ///멀티캐스트 미디어 ID
        ///</summary>
        public uint MulticastMediaID { get; set; }
        ///<summary>
        ///멀티캐스트 주소
        ///</summary>
        public uint MulticastAddress { get; set; }
        ///<summary>
        ///멀티캐스트 포트
        ///</summary>
        public ushort MulticastPort { get; set; }
        ///<summary>
        ///청취 여부
        ///</summary>
        public bool Listen { get; set; }
        public ushort Seq { get; set; }
        /// <summary>
        /// 시간대 설정
        /// </summary>
        public int Timezone { get; set; }
        /// <summary>
        /// Daylight  설정
        /// </summary>
        public byte Daylight { get; set; }

        /// <summary>
        /// 다채널 스트리밍 시 적용되는 혀상
        /// </summary>
        public int TrackID { get; set; }

        /// <summary>
        /// XNS 암호화 통신 시 사용하는 미디어 ID
        /// </summary>
        public uint XnsMediaID { get; set; }

        public int VideoTimeStamp { get; set; }

        public int AudioTimeStamp { get; set; }
        #endregion

        #region Attributes
        private byte[] _cameraID2 = null;
        #endregion
    }
}
