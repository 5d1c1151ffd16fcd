/*
 * Plays a named prompt WAV from the application's sound folder, logging rather than throwing when
 * the file is missing or playback fails.
 */
using System;
using System.IO;
using System.Media;
using System.Windows.Forms;

namespace POSV.Utils
{
    /// <summary>
    /// 提示音:播放程序目录 sound\{name}.wav
    /// </summary>
    public class SoundUtils
    {
        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

        public static void PlaySound(string name)
        {
            try
            {
                string file = Path.Combine(Application.StartupPath, "sound", name + ".wav");
                // A missing file is only logged at info level, so a screen without sounds still
                // works.
                if (!File.Exists(file))
                {
                    logger.Info("提示音文件不存在:" + file);
                    return;
                }
                using (var player = new SoundPlayer(file))
                {
                    player.Play();
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "播放提示音异常");
            }
        }
    }
}
