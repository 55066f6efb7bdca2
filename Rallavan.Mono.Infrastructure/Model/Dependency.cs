/*
 * Pairs an object that raises property-change notifications with a boolean condition delegate,
 * held in two settable properties.
 */
using Rallavan.Mono.Infrastructure.Interfaces;
using System;
using System.ComponentModel;

namespace Rallavan.Mono.Infrastructure.Model
{
    public class Dependency
    {
        public INotifyPropertyChanged Item { get; set; }
        public Func<bool> Condition { get; set; }

    }
}
