namespace SonicPhoto
{
    /// <summary>
    /// What PxlManager.For and ForEach do to each pixel.
    /// </summary>
    public delegate void PxlFunction(Pxl pxl);
}
