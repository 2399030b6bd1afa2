/*
 * Bundles a point marker with one label or symbol helper for each kind of output that DXFFileSave
 * draws. There are four plain labels, an elevation helper for each base code it recognises, and
 * one more for any other code. DXFFileSave builds one Item and reuses it across rows, moving each
 * helper with SetCoods before it draws.
 */
namespace calsavan.DXFModels
{
    using netDxf;
    using netDxf.Entities;
    using netDxf.Tables;
    using netDxf.Blocks;

    internal class Item
    {
        /// <summary>
        /// Built without the scale, unlike every other helper.
        /// </summary>
        public TSPoint  TSPoint;
        public CodeText codeText;
        public LocusText locusText;
        public PointText pointText;
        public CoodText coodText;

        /// <summary>
        /// One helper per base code matched in DXFFileSave's switch; unkElevation takes every code
        /// not listed there.
        /// </summary>
        public BNDShapeAndText bndElevation;
        public BOTShapeAndText botElevation;
        public TOPShapeAndText topElevation;
        public FLRShapeAndText flrElevation;
        public PTShapeAndText ptElevation;
        public PTTOPShapeAndText pttopElevation;
        public PTBOTShapeAndText ptbotElevation;
        public ARShapeAndText arElevation;
        public FLShapeAndText flElevation;
        public LBShapeAndText lbElevation;
        public VSShapeAndText vsElevation;
        public WLShapeAndText wlElevation;
        public WLTOPShapeAndText wlTopElevation;
        public WLBOTShapeAndText wlBotElevation;
        public SCTShapeAndText sctElevation;
        public MSCShapeAndText mscElevation;
        public UNKShapeAndText unkElevation;

        /// <summary>
        /// The stored dxf_scale must parse as a float in the current culture, or construction
        /// throws and no drawing is made. For example, a value of 0.5 gives a scale of 3.0.
        /// </summary>
        public Item()
        {
            // Every label and shape is built with the same scale, 6 times the stored DXF scale, so
            // changing it changes all text and symbol sizes together.
            float scale = 6.0f * float.Parse(ConfigurationClass.GetCustomSectionString("dxf_scale"));
            InitializeValues(scale);
        }

        /// <summary>
        /// Initializes the point and all its text and shape items
        /// </summary>
        /// <param name="scale">the scale passed to every text and shape item</param>
        private void InitializeValues(float scale)
        {
            TSPoint = new TSPoint();
            
            codeText = new CodeText(scale);
            locusText = new LocusText(scale);
            pointText = new PointText(scale);
            coodText = new CoodText(scale);
            bndElevation = new BNDShapeAndText(scale);
            botElevation = new BOTShapeAndText(scale);
            topElevation = new TOPShapeAndText(scale);
            flrElevation = new FLRShapeAndText(scale);
            ptElevation = new PTShapeAndText(scale);
            pttopElevation = new PTTOPShapeAndText(scale);
            ptbotElevation = new PTBOTShapeAndText(scale);
            arElevation = new ARShapeAndText(scale);  
            flElevation = new FLShapeAndText(scale);
            lbElevation = new LBShapeAndText(scale);
            vsElevation = new VSShapeAndText(scale);
            wlElevation = new WLShapeAndText(scale);
            wlTopElevation = new WLTOPShapeAndText(scale);
            wlBotElevation = new WLBOTShapeAndText(scale);
            sctElevation = new SCTShapeAndText(scale);
            mscElevation = new MSCShapeAndText(scale);            
            unkElevation = new UNKShapeAndText(scale);
        }
    }
}
