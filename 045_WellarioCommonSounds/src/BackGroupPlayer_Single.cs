/*
 * Plays the Windows Asterisk system sound each time Play is called.
 */
using System.Media;

namespace Wellario.Common.Sounds
{
    /// <summary>
    /// 提示音播放器：在后台播放一声系统提示音，不阻塞界面
    /// </summary>
    public sealed class BackGroupPlayer_Single
    {
        public void Play()
        {
            SystemSounds.Asterisk.Play();
        }
    }
}
