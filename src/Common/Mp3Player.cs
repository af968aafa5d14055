/*
 * Plays a sound file through the Windows MCI command-string interface in winmm.dll. One
 * constructor first writes an embedded byte array to a file in a given folder, and the other takes
 * a ready path. Open then closes any clip held under the shared alias, opens the file and starts
 * it, while static CloseMedia closes every MCI device. The window handle lives in a static field,
 * so the most recently constructed instance sets the handle used by all instances.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.IO;
using System.Runtime.CompilerServices;

namespace QuaviNex.Common
{
    /// <summary>
    /// MediaPlayer类,播放Mp3文件
    /// </summary>
    public class Mp3Player
    {
        /// <summary>
        /// Full path of the clip. It stays empty if Path.Combine throws in the saving constructor,
        /// and then Open() does nothing.
        /// </summary>
        private string musicFile;

        [DllImport("winmm.dll")]
        private static extern int mciSendString(string command, StringBuilder returnString, int returnLength, IntPtr callbackHandle);
        private static IntPtr musicHandle = IntPtr.Zero;

        /// <summary>
        /// 构造函数,保存音乐文件
        /// </summary>
        /// <param name="music">声音流</param>
        /// <param name="path">保存路径</param>
        /// <param name="Handle">句柄指针</param>
        /// <param name="fileName">声音文件名</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Mp3Player(byte[] music, string path, IntPtr Handle, string fileName)
        {
            
            musicFile = "";
            try
            {
                musicHandle = Handle;
                musicFile = Path.Combine(path, fileName);
                // An existing file is never overwritten, so the bytes are written only when the
                // file is absent. Any I/O failure is swallowed and the instance is still built.
                if (!File.Exists(musicFile))
                {
                    using (FileStream fileStream = new FileStream(musicFile, FileMode.Create))
                    {
                        fileStream.Write(music, 0, music.Length);
                        fileStream.Close();
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="musicPath"></param>
        /// <param name="Handle"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Mp3Player(string musicPath, IntPtr Handle)
        {
            
            musicFile = "";
            musicFile = musicPath;
            musicHandle = Handle;
        }

        /// <summary>
        /// 打开指定的音乐文件
        /// </summary>
        /// <param name="path"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Open(string path)
        {
            if (path != "")
            {
                try
                {
                    // Closing the alias first lets Open run again for a new clip without clashing
                    // with the alias held from the previous call.
                    mciSendString("close media", null, 0, IntPtr.Zero);
                    // The quotes keep a path containing spaces as one argument. Play has no wait
                    // flag, so it returns at once while the sound plays.
                    mciSendString("open \"" + path + "\" alias media", null, 0, Mp3Player.musicHandle);
                    mciSendString("play media", null, 0, Mp3Player.musicHandle);
                }
                catch (Exception)
                {
                }
            }
        }


        /// <summary>
        /// 打开本地的音乐文件
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Open()
        {
            this.Open(musicFile);
        }

        /// <summary>
        /// 关闭音乐播放器
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CloseMedia()
        {
            try
            {
                // "close all" closes every MCI device the process has open, not just the media
                // alias.
                mciSendString("close all", null, 0, musicHandle);
            }
            catch (Exception)
            {
            }
        }
    }
}
