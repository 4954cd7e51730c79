/*
 * Holds a boolean state and raises PropertyChanged for "State" only when that value actually
 * changes. Not lazily builds one NotCondition around this instance and caches it.
 */
using System;
using System.ComponentModel;

namespace Meldevo.Core.Conditions
{
    public class Condition : ICondition, INotifyPropertyChanged
    {
        public Condition(Boolean initialState)
        {
            // Goes through the setter, but no handler can be attached yet during construction, so
            // no event is seen.
            State = initialState;
        }

        #region [ PropertyChanged ]

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region [ Description ]

        public String Description { get; protected set; }

        #endregion

        #region [ State ]

        private Boolean state;

        public Boolean State
        {
            get { return state; }
            set
            {
                // Assigning the current value is ignored, so subscribers are notified only on real
                // transitions.
                if (state != value)
                {
                    state = value;
                    OnPropertyChanged("State");
                }
            }
        }

        #endregion

        #region [ Not ]

        public ICondition Not { get { return GetNotCondition(); } }

        private ICondition notCondition;
        /// <summary>
        /// The wrapper is created on first access and reused afterwards, so every read of Not
        /// returns the same object unless a subclass overrides this.
        /// </summary>
        protected virtual ICondition GetNotCondition()
        {
            if (notCondition == null)
                notCondition = new NotCondition(this);

            return notCondition;
        }

        #endregion

        protected void OnPropertyChanged(String propertyName)
        {
            // The event is null when nothing has subscribed.
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
