/*
 * The rub-away effect of the brush-teeth round; the effect itself, and its Germreveal, is
 * WashFeetEffect's.
 */
public class GermEffect : WashFeetEffect
{
}
