/*
 * Keeps reduced-area annotation layers tied to their tile layers. It moves, resizes and recomputes
 * them from acquisition parameters, converts between location types, and finds reduced areas and
 * tile centres as stage positions.
 */
using System;
using AutoFunctionLibrarySem.Interfaces.Structures;
using AutoFunctionLibrarySem.Interfaces.Types;
using Rendario.Applications.Perseus.Base.Types;
using Maps.Plugins.Interfaces;

namespace Plugin.SEM.Interfaces
{
	public interface ILayerToReducedAreaLink
	{
		void MoveAllReducedAreas(ITileLayer tileLayer, ISemAcquisitionParameters semAcquisitionParameters);
		void RecalculateReducedArea(IAnnotationLayer reducedArea, ITileLayer layer, ISemAcquisitionParameters parameters);
		void SetAllAnnotationLayersOriginAndSize(IAnnotationLayer reducedArea,
			ITileLayer tileLayerForReducedArea, ISemAcquisitionParameters sourceParams, AutoFunctionType autofunctionType, IReducedAreaLocation reducedAreaLocation, bool updateRelatedOnly);
		void ResizeAndShiftReducedAreaProportionally(ITileLayer tileLayerForReducedArea, ISemAcquisitionParameters sourceParams);
		/// <summary>
		/// Converts the library IReducedAreaLocation into the plugin's IReducedAreaLoc, whose edges
		/// are percentages of the tileset.
		/// </summary>
		IReducedAreaLoc Convert(IReducedAreaLocation ra);
		IAnnotationLayer GetReducedArea(ITileLayer tileLayer, Guid? layerGuid);
		/// <summary>
		/// Besides the position, it returns the area's new horizontal and vertical field widths
		/// through out parameters.
		/// </summary>
		Position GetReducedAreaPosition(ITileLayer tileLayer, IReducedAreaLoc reducedAreaLocation, out Length newHfw, out Length newVfw);
		/// <summary>
		/// row and col are unsigned, so negative tile indices cannot be passed.
		/// </summary>
		Position GetTileCenterPosition(uint row, uint col, ITileLayer tilelayer);

		/// <summary>
		/// Hook to call when the selected layer changes.
		/// </summary>
		void SelectedLayerChanged();
	}
}
