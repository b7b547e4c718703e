/*
 * Copies changed scalar property values from one entity instance onto another and marks each
 * copied property as modified in the EF Core change tracker, so an update writes only those
 * columns.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections;

namespace Tributos.Model.Common
{
    public static class TributosDbContextExtensions
    {
        public static void UpdateChangedProperties<T>(this DbContext context, T originalEntity, T updatedEntity) where T : class
        {
            foreach (var property in typeof(T).GetProperties())
            {
                var fieldType = property.PropertyType;
                var originalValue = property.GetValue(originalEntity);
                var updatedValue = property.GetValue(updatedEntity);
                // Collections and navigation lists are skipped; string is excluded from that test
                // because it also implements IEnumerable.
                if ((typeof(IEnumerable).IsAssignableFrom(fieldType)) && (fieldType != typeof(string)))
                    continue;

                if ((fieldType.IsPrimitive) || (fieldType == typeof(string)) || (fieldType.IsValueType))
                    if (!Object.Equals(originalValue, updatedValue))
                    {
                        property.SetValue(originalEntity, updatedValue);
                        // Setting IsModified is what makes EF include this column in the UPDATE.
                        context.Entry(originalEntity).Property(property.Name).IsModified = true;
                    }
            }
        }
    }
}
