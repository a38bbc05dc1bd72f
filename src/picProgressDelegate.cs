/*
 * Declares a callback type that takes one bool and returns nothing.
 */
namespace NorveNex
{
    public delegate void picProgressDelegate(bool visual);
}
