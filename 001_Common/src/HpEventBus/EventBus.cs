/*
 * Dispatches event data synchronously to handler classes found by reflection, keyed by the T of
 * each IEventHandler<T> they implement. Scanning an assembly records only handler types; Trigger
 * creates each instance on first use and reuses it afterwards. One lock guards both the map and
 * this lazy creation, while the handlers themselves run outside it on the caller's thread.
 * Handlers must be registered before Trigger, or the event reaches no one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace HpEventBus
{
    /// <summary>
    /// 事件总线：按事件类型把数据同步分发给已注册的处理者类型。
    /// 处理者实例在其事件第一次 Trigger 时创建，之后一直复用。
    /// </summary>
    public class EventBus
    {
        /// <summary>
        /// Process-wide shared instance; any other instance keeps its own separate handler map.
        /// </summary>
        public static EventBus Default { get; } = new EventBus();

        private readonly object locker = new object();

        /// <summary>
        /// 事件类型 -> 处理者类型（及其实例，尚未触发时为null）
        /// </summary>
        private readonly Dictionary<Type, List<HandlerEntry>> handlers = new Dictionary<Type, List<HandlerEntry>>();

        private class HandlerEntry
        {
            public Type HandlerType;
            public object Instance;
        }

        /// <summary>
        /// 注册程序集中所有实现 IEventHandler&lt;T&gt; 的非抽象类。
        /// 已注册的处理者不会重复注册，所以可多次调用。
        /// </summary>
        public void RegisterAllEventHandlerFromAssembly(Assembly assembly)
        {
            lock (locker)
            {
                foreach (Type type in assembly.GetTypes())
                {
                    // Abstract classes and open generic types are skipped because
                    // Activator.CreateInstance cannot build them.
                    if (!type.IsClass || type.IsAbstract || type.ContainsGenericParameters)
                    {
                        continue;
                    }
                    // A class handling two event types gets one entry under each, and so two
                    // separate instances.
                    foreach (Type face in type.GetInterfaces())
                    {
                        if (!face.IsGenericType || face.GetGenericTypeDefinition() != typeof(IEventHandler<>))
                        {
                            continue;
                        }
                        Type eventType = face.GetGenericArguments()[0];
                        if (!handlers.TryGetValue(eventType, out List<HandlerEntry> list))
                        {
                            list = new List<HandlerEntry>();
                            handlers[eventType] = list;
                        }
                        // The check by type makes repeated scans harmless, and existing entries
                        // keep their created instances.
                        if (!list.Any(h => h.HandlerType == type))
                        {
                            list.Add(new HandlerEntry { HandlerType = type });
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 取消 TEvent 的全部处理者
        /// </summary>
        public void UnRegisterAll<TEvent>()
        {
            lock (locker)
            {
                // This also drops created instances; a later scan registers the types again, and
                // the next Trigger builds new instances.
                handlers.Remove(typeof(TEvent));
            }
        }

        /// <summary>
        /// 在调用线程上依次交给 TEvent 的每个处理者
        /// </summary>
        public void Trigger<TEvent>(TEvent eventData)
        {
            List<IEventHandler<TEvent>> targets = new List<IEventHandler<TEvent>>();
            lock (locker)
            {
                if (!handlers.TryGetValue(typeof(TEvent), out List<HandlerEntry> list))
                {
                    return;
                }
                foreach (HandlerEntry entry in list)
                {
                    if (entry.Instance == null)
                    {
                        // Needs a parameterless constructor; if it throws, Trigger exits before
                        // any handler runs.
                        entry.Instance = Activator.CreateInstance(entry.HandlerType);
                    }
                    targets.Add((IEventHandler<TEvent>)entry.Instance);
                }
            }
            // Called outside the lock: a handler that invokes onto the UI thread must not block a
            // Trigger made there.
            foreach (IEventHandler<TEvent> handler in targets)
            {
                // An exception from one handler stops the handlers after it.
                handler.HandleEvent(eventData);
            }
        }
    }
}
