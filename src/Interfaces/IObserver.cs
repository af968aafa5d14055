/*
 * Observer contract in which Notify carries no data, so observers must pull any state they need.
 */
using System;
namespace QuaviNex.Interfaces
{
    public interface IObserver
    {
       void Notify();
    }
}
