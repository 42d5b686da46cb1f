using System;
using System.Collections.Generic;
using ElveZo.Revit.Extentions.Geometry.Vectorial;
using Autodesk.Revit.DB;

namespace ElveZo.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality
{
    /// <summary>
    /// Esta clase implementa IEqualityComparer<Line> para comparar líneas en función de sus direcciones
    /// </summary>
    public class ParallelLinesDirectionEqualityComparer : IEqualityComparer<Line>
    {
        /// <summary>
        /// Equals and GetHashCode both go through this one comparer, so lines that compare equal
        /// get matching hashes only as far as its GetHashCode agrees with its own Equals.
        /// </summary>
        private IEqualityComparer<XYZ> _parallelVectorEqualityComparer;

        /// <summary>
        /// Constructor de ParallelLinesDirectionEqualityComparer, que inicializa el comparador
        /// </summary>
        public ParallelLinesDirectionEqualityComparer()
        {
            // Equals and GetHashCode dereference the field, which stays null until Initialize
            // runs.
            Initialize();
        }

        /// <summary>
        /// Inicializa el comparador de direcciones de líneas paralelas
        /// </summary>
        public void Initialize()
        {
            // Initialize is public and can be called again; each call swaps in a new
            // ParallelVectorEqualityComparer.
            _parallelVectorEqualityComparer = new ParallelVectorEqualityComparer();
        }

        /// <summary>
        /// Método para determinar si dos líneas tienen direcciones iguales
        /// </summary>
        /// <param name="line1">La primera línea a comparar</param>
        /// <param name="line2">La segunda línea a comparar</param>
        /// <returns>True si las direcciones de las líneas son iguales, False si no lo son</returns>
        public bool Equals(Line line1, Line line2)
        {
            // Usa el comparador de vectores para comparar las direcciones de las líneas
            return _parallelVectorEqualityComparer.Equals(line1.Direction, line2.Direction);
        }

        /// <summary>
        /// Método para generar un código hash basado en la dirección de la línea
        /// </summary>
        /// <param name="line">La línea cuya dirección se utiliza para generar el código hash</param>
        /// <returns>El código hash generado para la dirección de la línea</returns>
        public int GetHashCode(Line line)
        {
            // Utiliza el comparador de vectores para obtener un código hash para la dirección de la línea
            return _parallelVectorEqualityComparer.GetHashCode(line.Direction);
        }
    }
}
