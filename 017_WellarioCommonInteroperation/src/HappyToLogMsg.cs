/// <summary>
/// 混淆器留下的启动钩子：各类的静态构造函数都先调用它（其内容未随源码提供，这里为空）。
/// 放在全局命名空间，所有调用者无需 using 即可找到。
/// </summary>
public static class HappyToLogMsg
{
    public static void Startup()
    {
    }
}
