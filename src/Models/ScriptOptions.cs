/*
 * Carries every setting for generating a script, and the constructor gives each property a default
 * taken from Constants. Most settings are held as strings, including the four Gif settings. Size,
 * zoom, quality, proportion locking and autoplay use typed values. The setters do no checking, so
 * any value assigned later replaces the default as it is.
 */
using System.Drawing;

namespace DormeMex.Models
{
    public class ScriptOptions
    {
        /// <summary>
        /// XmlSerializer creates objects through a parameterless constructor and then sets only the
        /// elements it finds, so options read that way keep these defaults for any setting the XML
        /// leaves out.
        /// </summary>
        public ScriptOptions()
        {
            Header = Constants.Header;
            Title = Constants.Title;
            Description = Constants.Description;
            Width = Constants.ScriptDefaultWidth;
            Height = Constants.ScriptDefaultHeight;
            ConstraintProportions = Constants.ConstraintProportions;
            Zoom = Constants.ZoomDefault;
            Quality = Constants.QualityDefault;
            Loop = Constants.LoopDefault;
            Frame = Constants.FrameDefault;
            Responsive = Constants.ResponsiveDefault;
            Speed = Constants.SpeedDefault;
            Tempo = Constants.TempoDefault;
            Brake = Constants.BrakeDefault;
            Delay = Constants.DelayDefault;
            Indicator = Constants.IndicatorDefault;
            Opening = Constants.OpeningDefault;
            Rebound = Constants.ReboundDefault;
            Timeout = Constants.TimeoutDefault;
            Velocity = Constants.VelocityDefault;
            Clickfree = Constants.ClickfreeDefault;
            Shy = Constants.ShyDefault;
            FrameOrganizationDirection = Constants.FrameOrganizationDirectionDefault;
            Draggable = Constants.DraggableDefault;
            Steppable = Constants.SteppableDefault;
            Throwable = Constants.ThrowableDefault;
            Vertical = Constants.VerticalDefault;
            Autoplay = Constants.AutoplayDefault;
            Cursor = Constants.CursorDefault;
            Color = Constants.ColorDefault;

            GifFrameOrganizationDirection = Constants.GifFrameOrganizationDirectionDefault;
            GifInitFrame = Constants.GifInitFrameDefault;
            GifAnimationDelay = Constants.GifAnimationDelayDefault;
            // GifQuality is stored as a string, unlike Quality, which stays a long, so the default
            // is converted with ToString.
            GifQuality = Constants.GifQualityDefault.ToString();
        }

        public string Header { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
        /// <summary>
        /// This value is only stored; nothing in this class changes Height when Width changes, or
        /// Width when Height changes.
        /// </summary>
        public bool ConstraintProportions { get; set; }
        public float Zoom { get; set; }
        public long Quality { get; set; }
        /// <summary>
        /// From Loop through Color every setting except Autoplay is a string, so these values are
        /// kept as text with no parsing or range checks in this class.
        /// </summary>
        public string Loop { get; set; }
        public string Frame { get; set; }
        public string Responsive { get; set; }
        public string Speed { get; set; }
        public string Tempo { get; set; }
        public string Brake { get; set; }
        public string Delay { get; set; }
        public string Indicator { get; set; }
        public string Opening { get; set; }
        public string Rebound { get; set; }
        public string Timeout { get; set; }
        public string Velocity { get; set; }
        public string Clickfree { get; set; }
        public string Shy { get; set; }
        public string FrameOrganizationDirection { get; set; }
        public string Draggable { get; set; }
        public string Steppable { get; set; }
        public string Throwable { get; set; }
        public string Vertical { get; set; }
        public bool Autoplay { get; set; }
        public string Cursor { get; set; }
        public string Color { get; set; }

        /// <summary>
        /// The Gif group is set apart from the settings above and uses its own defaults.
        /// </summary>
        public string GifFrameOrganizationDirection { get; set; }
        public string GifInitFrame { get; set; }
        public string GifAnimationDelay { get; set; }
        public string GifQuality { get; set; }
    }
}
