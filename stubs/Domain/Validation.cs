// Stands in for the maker's platform, which is not in this repository.
namespace Brimerel.MIP.Platform.Domain
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// A fault found in a protocol step.
    /// </summary>
    public class ValidationError
    {
        /// <summary>Gets or sets the category.</summary>
        public ValidationErrorCategory Category { get; set; }

        /// <summary>Gets or sets the severity.</summary>
        public Severity Severity { get; set; }

        /// <summary>Gets or sets the name of the faulty property.</summary>
        public string Property { get; set; }

        /// <summary>Gets or sets the message.</summary>
        public string Message { get; set; }

        /// <summary>Gets or sets the id of the faulty step.</summary>
        public Guid StepId { get; set; }
    }

    /// <summary>
    /// Extensions of validation error lists.
    /// </summary>
    public static class ValidationErrorExtensions
    {
        /// <summary>
        /// Sorts the list in place by severity, keeping the order of equal severities.
        /// </summary>
        /// <param name="errors">The errors to sort.</param>
        /// <returns>The same list.</returns>
        public static List<ValidationError> SortBySeverity(this List<ValidationError> errors)
        {
            var sorted = errors.OrderBy(error => error.Severity).ToList();
            errors.Clear();
            errors.AddRange(sorted);
            return errors;
        }
    }

    /// <summary>
    /// What a check before execution reports.
    /// </summary>
    public class PreExecutionInformation
    {
        /// <summary>Gets or sets the message.</summary>
        public string Message { get; set; }

        /// <summary>Gets or sets the id of the step that caused it, if a step did.</summary>
        public Guid? StepId { get; set; }
    }

    /// <summary>
    /// What the instrument is asked to check before execution.
    /// </summary>
    public class PreExecutionCheckRequest
    {
        /// <summary>Gets or sets a value indicating whether a plate must be inside.</summary>
        public bool CheckPlate { get; set; }
    }
}
