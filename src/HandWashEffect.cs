/*
 * The rub-away effect of the hand-wash round; the effect itself, and its Germreveal, is
 * WashFeetEffect's.
 */
public class HandWashEffect : WashFeetEffect
{
}
