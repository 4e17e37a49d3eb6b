namespace HpEventBus
{
    /// <summary>
    /// 事件处理者标记接口
    /// </summary>
    public interface IEventHandler
    {
    }

    /// <summary>
    /// 处理 TEvent 类型事件的处理者。EventBus 按类型注册，需有无参构造方法。
    /// </summary>
    public interface IEventHandler<TEvent> : IEventHandler
    {
        void HandleEvent(TEvent eventData);
    }
}
