/*
 * Builds a BTLx part for a parsed brick by asking the helper to build a beam part from the brick's
 * own parsed beam, then records the brick, its host frame and its layer on that part.
 */
using System;
using ElveZo.CncWood.Service.CncUtils.DisplayUtilities.Btlx;
using ElveZo.CncWood.Service.Frame.LayeredFrame.Parsed;
using ElveZo.ElementExtentions;
using ElveZo.GeometryAnalyzer.GeometryParsers.BrickParsers;

namespace ElveZo.CncWood.Service.CncDataFormat.Implementations.Btlx
{
    public class BrickAsPartProvider : IBrickAsPartProvider
    {
        DocumentContainer _docH;
        BtlxCutsManager _btlxCutsManager;
        private readonly PartProviderHelper _partProcessingHelper;
        public BrickAsPartProvider(DocumentContainer docH, BtlxCutsManager btlxCutsManager, PartProviderHelper partProcessingHelper)
        {
            _docH = docH;
            _btlxCutsManager = btlxCutsManager;
            _partProcessingHelper = partProcessingHelper;
        }

        /// <summary>
        /// The argument object is unpacked outside the try block, so a null item fails here with a
        /// NullReferenceException rather than the wrapped error below.
        /// </summary>
        public BTLxXml.PartType Provide(BrickAsPartProviderArgs item)
        {
          return CreateBrickPart(item.Frame, item.Layer, item.Brick);
        }

        /// <summary>
        /// Method that creates BtLx part for brick
        /// </summary>
        private BTLxXml.PartType CreateBrickPart(IParsedHost parsedHost, IParsedLayer layer, IParsedBrick parsedBrick)
        {
            // An exception from building the part reaches the caller, so a brick is never left
            // out of the export unnoticed.
            try
            {
                // The brick's geometry comes only from parsedBrick.ParsedBeam; any exception from
                // the helper is caught below.
                var part = _partProcessingHelper.CreateBeamPart(parsedHost,layer,parsedBrick.ParsedBeam);

                // The returned part keeps the same brick, host and layer objects that were passed
                // in.
                part.ParsedBrick = parsedBrick;
                part.ParsedHost = parsedHost;
                part.ParsedLayer = layer;
                return part;
            }
            catch (Exception e)
            {
                // The original exception is kept as the inner exception.
                throw new InvalidOperationException("The part of the brick could not be built.", e);
            }
        }
    }
}
