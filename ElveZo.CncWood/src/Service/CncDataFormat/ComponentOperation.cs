namespace ElveZo.CncWood.Service.CncDataFormat
{
    /// <summary>
    /// One operation of a component; positions and sizes in millimetres from the frame's left,
    /// bottom and back planes, angle in degrees.
    /// </summary>
    public class ComponentOperation
    {
        public ComponentOperationType OperationType { get; set; }
        public double R { get; set; }
        public double D { get; set; }
        public double lx { get; set; }
        public double ly { get; set; }
        public double lz { get; set; }
        public double tx { get; set; }
        public double tz { get; set; }
        public double Angle { get; set; }
        public int ControlIndex { get; set; }
    }
}
