// Stand-in for Xamarin.Forms 2.x MessagingCenter: Send/Subscribe/Unsubscribe keyed by message, sender type and argument type.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Xamarin.Forms
{
    public static partial class MessagingCenter
    {
        sealed class Subscription
        {
            /// <summary>
            /// This stub keeps a strong reference, so a subscriber stays reachable until it
            /// unsubscribes, whereas Xamarin.Forms holds subscribers weakly.
            /// </summary>
            public object Subscriber;
            public Action<object, object> Callback;
        }

        static readonly Dictionary<Tuple<string, Type, Type>, List<Subscription>> subscriptions = new Dictionary<Tuple<string, Type, Type>, List<Subscription>>();

        public static void Send<TSender, TArgs>(TSender sender, string message, TArgs args) where TSender : class
        {
            if (sender == null)
                throw new ArgumentNullException(nameof(sender));
            Send(message, typeof(TSender), typeof(TArgs), sender, args);
        }

        public static void Send<TSender>(TSender sender, string message) where TSender : class
        {
            if (sender == null)
                throw new ArgumentNullException(nameof(sender));
            Send(message, typeof(TSender), null, sender, null);
        }

        public static void Subscribe<TSender, TArgs>(object subscriber, string message, Action<TSender, TArgs> callback, TSender source = null) where TSender : class
        {
            if (subscriber == null)
                throw new ArgumentNullException(nameof(subscriber));
            if (callback == null)
                throw new ArgumentNullException(nameof(callback));
            Subscribe(subscriber, message, typeof(TSender), typeof(TArgs), (s, a) =>
            {
                if (source == null || s == source)
                    callback((TSender)s, (TArgs)a);
            });
        }

        public static void Subscribe<TSender>(object subscriber, string message, Action<TSender> callback, TSender source = null) where TSender : class
        {
            if (subscriber == null)
                throw new ArgumentNullException(nameof(subscriber));
            if (callback == null)
                throw new ArgumentNullException(nameof(callback));
            Subscribe(subscriber, message, typeof(TSender), null, (s, a) =>
            {
                if (source == null || s == source)
                    callback((TSender)s);
            });
        }

        public static void Unsubscribe<TSender, TArgs>(object subscriber, string message) where TSender : class
        {
            Unsubscribe(subscriber, message, typeof(TSender), typeof(TArgs));
        }

        public static void Unsubscribe<TSender>(object subscriber, string message) where TSender : class
        {
            Unsubscribe(subscriber, message, typeof(TSender), null);
        }

        static void Send(string message, Type senderType, Type argType, object sender, object args)
        {
            List<Subscription> list;
            lock (subscriptions)
            {
                if (!subscriptions.TryGetValue(Tuple.Create(message, senderType, argType), out list))
                    return;
                // Callbacks run from this copy without checking the list again, so one
                // unsubscribed during the send still runs, whereas Xamarin.Forms skips
                // subscriptions that are gone or whose subscriber was collected.
                list = list.ToList();
            }
            foreach (Subscription s in list)
                s.Callback(sender, args);
        }

        static void Subscribe(object subscriber, string message, Type senderType, Type argType, Action<object, object> callback)
        {
            var key = Tuple.Create(message, senderType, argType);
            lock (subscriptions)
            {
                if (!subscriptions.TryGetValue(key, out List<Subscription> list))
                    subscriptions[key] = list = new List<Subscription>();
                list.Add(new Subscription { Subscriber = subscriber, Callback = callback });
            }
        }

        static void Unsubscribe(object subscriber, string message, Type senderType, Type argType)
        {
            lock (subscriptions)
                if (subscriptions.TryGetValue(Tuple.Create(message, senderType, argType), out List<Subscription> list))
                    list.RemoveAll(s => s.Subscriber == subscriber);
        }
    }
}
