// Stand-in for Unity's bridge to Android's Java side (AndroidJavaClass / AndroidJavaObject), through
// which the game asks the Android billing activity for paid purchases. It is a billing stand-in: it
// records each request (PlayerLoop.billingRequests) and answers unpaid: nothing calls back into the
// game and nothing is granted.
using System;

namespace UnityEngine
{
    public class AndroidJavaObject : IDisposable
    {
        internal AndroidJavaObject()
        {
        }

        public void Call(string methodName, params object[] args)
        {
            PlayerLoop.billingRequests.Add(methodName);
        }

        public void Dispose()
        {
        }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className)
        {
        }

        public T GetStatic<T>(string fieldName)
        {
            return (T)(object)new AndroidJavaObject();
        }
    }
}
