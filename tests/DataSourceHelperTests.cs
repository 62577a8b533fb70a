/*
 * Checks two helpers: WrapItem must turn any non-null item into a one-element source whose Current
 * is that item and return null for null, while IsValid must accept null, lists, tables, Type
 * objects and a table's DefaultView but reject numbers and plain objects.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DevExpress.XtraEditors.Helpers;
using Xunit;

public class DataSourceHelperTests {
    [Fact]
    public void WrapItemHoldsJustTheItem() {
        foreach(object item in new object[] { new object(), DateTime.Now }) {
            var source = DataSourceHelper.WrapItem(item);
            Assert.Equal(1, source.Count);
            Assert.Equal(item, source.Current);
        }
        Assert.Null(DataSourceHelper.WrapItem(null));
    }

    [Fact]
    public void IsValidTellsSources() {
        Assert.True(DataSourceHelper.IsValid(null));
        Assert.True(DataSourceHelper.IsValid(new List<int>()));
        Assert.True(DataSourceHelper.IsValid(new DataTable()));
        Assert.True(DataSourceHelper.IsValid(typeof(int)));
        Assert.True(DataSourceHelper.IsValid(new DataTable().DefaultView));
        // Unlike a table's DefaultView, a DataView built without any table is expected to be
        // rejected.
        Assert.False(DataSourceHelper.IsValid(new DataView()));
        Assert.False(DataSourceHelper.IsValid(42));
        Assert.False(DataSourceHelper.IsValid(new object()));
    }
}
