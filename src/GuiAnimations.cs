/*
 * Declares the glyph kinds and an animation contract advanced through Step calls.
 */
namespace QuadaNex
{
    internal enum Glyph
    {
        Fish,
        Butterfly,
        Person,
        Grid,
        Capture,
        Bars,
        Slide,
        Firefly
    }

    internal interface IAnim
    {
        bool Step();
    }
}
