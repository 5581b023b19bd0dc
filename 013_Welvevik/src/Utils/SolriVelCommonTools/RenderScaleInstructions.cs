using Welvevik.MODEL.SolriVelViewModels;

namespace Welvevik.Utils.SolriVelCommonTools
{
    /// <summary>
    /// The instructions sent to a networked label scale (scale types 4 and 5) by its host id, through
    /// the scales the main window holds. Written from the invoice forms' weight reading: no scale
    /// service is joined here, so a read answers that the scale is not connected and the forms keep
    /// a zero weight, as they do for any failed read.
    /// </summary>
    public static class RenderScaleInstructions
    {
        public static GetWeightResponseViewModel GetWeight(int hostId)
        {
            var model = new GetWeightResponseViewModel();
            model.getResult.Success = false;
            model.getResult.Message = "ترازوی شماره " + hostId + " متصل نیست";
            return model;
        }
    }
}
