/*
 * Empty custom attribute type; it carries no data or usage settings.
 */
using System;

public class NeverKeepFromStrip : Attribute
{
}
