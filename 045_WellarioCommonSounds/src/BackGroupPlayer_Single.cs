namespace Wellario.Common.Sounds
{
    /// <summary>
    /// 单音后台播放器：消息条声明它的实例（未调用任何成员）
    /// </summary>
    public class BackGroupPlayer_Single
    {
    }
}
