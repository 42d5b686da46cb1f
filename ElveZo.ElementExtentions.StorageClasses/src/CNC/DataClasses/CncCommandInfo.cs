/*
 * Holds one CNC command entry (its command, code, position, length and tolerance) as a mutable
 * object whose every property setter stores the value and then raises PropertyChanged with that
 * property's name, so bound listeners see each change.
 */
using System.ComponentModel;
using ElveZo.ElementExtentions.StorageClasses.CNC.EnumsClasses;

namespace ElveZo.ElementExtentions.StorageClasses.CNC.DataClasses
{
    public class CncCommandInfo : INotifyPropertyChanged
    {
        private CncCommand command;
        private double commandLength;
        private double dimensionFromStartEnd;

        private double commandTolerance;

        /// <summary>
        /// Starts as an empty string so that an instance built with the parameterless constructor
        /// returns a non-null CommandCode.
        /// </summary>
        private string commandCode = "";

        /// <summary>
        /// Leaves the numeric fields at zero and the command at its enum default until properties
        /// are set.
        /// </summary>
        public CncCommandInfo()
        {
        }

        /// <summary>
        /// The dimension argument comes before the length argument, unlike the field order. Fields
        /// are assigned directly, so no PropertyChanged fires during construction.
        /// </summary>
        public CncCommandInfo(CncCommand command, string commandCode, 
            double dimensionFromStartEnd, double commandLength, double commandTolerance)
        {
            this.command = command;
            this.commandCode = commandCode;
            this.dimensionFromStartEnd = dimensionFromStartEnd;
            this.commandLength = commandLength;
            this.commandTolerance = commandTolerance;
        }
        public CncCommand Command
        {
            get { return command; }
            // The event fires on every assignment, even when the new value equals the old one.
            set { command = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Command))); }
        }

        public string CommandCode
        {
            get { return commandCode; }
            set { commandCode = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(CommandCode))); }
        }

        public double DimensionFromStartEnd
        {
            get { return dimensionFromStartEnd; }
            set { dimensionFromStartEnd = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(DimensionFromStartEnd))); }
        }

        public double CommandTolerance
        {
            get { return commandTolerance; }
            set { commandTolerance = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(CommandTolerance))); }
        }

        public double CommandLength
        {
            get { return commandLength; }
            set { commandLength = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(CommandLength))); }
        }

        /// <summary>
        /// The event is null with no subscribers, and the setters' null-conditional invoke then
        /// skips it.
        /// </summary>
        public event PropertyChangedEventHandler? PropertyChanged;
    }
}
