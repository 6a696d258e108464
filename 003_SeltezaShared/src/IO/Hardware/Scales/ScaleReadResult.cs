namespace Selteza.Shared.IO.Hardware.Scales
{
    /// <summary>
    /// What a scale answered: a weight (and, from a dimensioner, length, width and height), or a message why not
    /// </summary>
    public class ScaleReadResult
    {
        ScaleReadResult(bool success, string message, double weight, double length, double width, double height, ScaleType scaleType)
        {
            IsSuccess = success;
            Message = message;
            Weight = weight;
            Length = length;
            Width = width;
            Height = height;
            ScaleType = scaleType;
        }

        public bool IsSuccess { get; }

        public string Message { get; }

        /// <summary>Weight in pounds</summary>
        public double Weight { get; }

        public double Length { get; }

        public double Width { get; }

        public double Height { get; }

        public ScaleType ScaleType { get; }

        public static ScaleReadResult Success(double weight, double length, double width, double height, ScaleType scaleType) =>
            new ScaleReadResult(true, null, weight, length, width, height, scaleType);

        /// <summary>A weight without dimensions</summary>
        public static ScaleReadResult Read(double weight, ScaleType scaleType) => Success(weight, 0, 0, 0, scaleType);

        public static ScaleReadResult Failure(string message) => Failure(message, ScaleType.None);

        public static ScaleReadResult Failure(string message, ScaleType scaleType) =>
            new ScaleReadResult(false, message, 0, 0, 0, 0, scaleType);

        /// <summary>The scale could not be read</summary>
        public static ScaleReadResult CouldNotReadScale(string message) => Failure(message, ScaleType.Usb);

        /// <summary>The scale answered with something other than a weight</summary>
        public static ScaleReadResult ReadScale(string message, ScaleType scaleType) => Failure(message, scaleType);

        /// <summary>The scale answered, but not with a weight</summary>
        public static ScaleReadResult NoWeightResponse() => Failure("The scale did not respond with a weight.", ScaleType.Usb);
    }
}
