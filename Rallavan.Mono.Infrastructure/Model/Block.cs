/*
 * Block is a node in a tree whose Children list can hold IItem objects and nested Block objects,
 * and it reports whether its dependency conditions hold. When a Dependency is added, changes on
 * its Item raise IsValid and IsValidMultiplicity notifications and then set IsExpanded to whether
 * both hold. Items and Blocks give filtered snapshots of Children, and Traverse walks the tree
 * depth-first to yield every IItem.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Rallavan.Mono.Infrastructure.Interfaces;
using System.Collections.ObjectModel;

namespace Rallavan.Mono.Infrastructure.Model
{
    public class Block : System.ComponentModel.INotifyPropertyChanged
    {
        public Block()
        {
            this.Dependencies = new ObservableCollection<Dependency>();
            // Only Add actions subscribe to the new items; Remove, Replace and Reset actions do
            // nothing here.
            this.Dependencies.CollectionChanged += (s, e) =>
            {
                if (e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Add)
                {
                    foreach (var item in e.NewItems)
                    {
                        var dep = (Dependency)item;
                        dep.Item.PropertyChanged += (ss, ee) =>
                        {
                            OnPropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("IsValid"));
                            OnPropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("IsValidMultiplicity"));
                            // IsExpanded is set after both notifications and raises its own. For
                            // example, if one dependency's Condition returns false, IsValid is
                            // false and the block collapses.
                            IsExpanded = IsValid && IsValidMultiplicity;
                        };
                    }
                }
            };
            this.Children = new List<Object>();
        }

        #region PropertyChanged

        protected void OnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs args)
        {
            if (this.PropertyChanged != null)
                this.PropertyChanged(sender, args);
        }

        public bool IsValid
        {
            get
            {
                // Each read calls Condition on the dependencies again. An empty Dependencies
                // collection gives true.
                return this.Dependencies.Where(x => !x.Condition()).Count() == 0;
            }
        }

        public bool IsValidMultiplicity
        {
            get
            {
                var result = true;
                // A block with no multiplicity dependency counts as valid.
                if (this.DependencyMultiplicity != null)
                    result = this.DependencyMultiplicity.Condition(); 
                
                return result;
            }
        }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        #endregion

        public ObservableCollection<Dependency> Dependencies { get; private set; }

        private Dependency _dependencyMultiplicity;
        public Dependency DependencyMultiplicity
        {
            get { return _dependencyMultiplicity; }
            set
            {
                _dependencyMultiplicity = value;
                // Unlike added dependencies, changes on this Item raise only IsValidMultiplicity
                // and leave IsExpanded unchanged.
                _dependencyMultiplicity.Item.PropertyChanged += (ss, ee) =>
                {
                    OnPropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("IsValidMultiplicity"));
                };

            }
        }

        public ReadOnlyCollection<IItem> Items
        {
            get
            {
                // A new list is built on each read in Children order, so a returned collection
                // does not reflect later changes to Children.
                return new ReadOnlyCollection<IItem>(Children.Where(o => o is IItem).Select(i => (IItem)i).ToList());
            }
        }

        public ReadOnlyCollection<Block> Blocks
        {
            get
            {
                return new ReadOnlyCollection<Block>(Children.Where(o => o is Block).Select(b => (Block)b).ToList());
            }
        }

        /// <summary>
        /// Objects that are neither Block nor IItem can be stored, but Items, Blocks and Traverse
        /// skip them.
        /// </summary>
        public List<Object> Children { get; private set; }

        public string Name { get; set; }
        public string UniqueName { get; set; }

        bool _isExpanded = true;
        public bool IsExpanded
        {
            get { return _isExpanded; }
            set { _isExpanded = value; OnPropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("IsExpanded")); }
        }

        /// <summary>
        /// Lazy depth-first walk: children [item A, block B holding item C, item D] yield A, C, D.
        /// The two type checks are separate, so a Block subclass that also implements IItem yields
        /// its descendants first and then itself.
        /// </summary>
        public static IEnumerable<IItem> Traverse(Block block)
        {
            foreach (var child in block.Children)
            {
                if (child is Block)
                {
                    var childBlock = child as Block;
                    foreach (IItem found in Traverse(childBlock))
                        yield return found;
                }
                if (child is IItem)
                    yield return (IItem)child;
            }
        }
    }

}
