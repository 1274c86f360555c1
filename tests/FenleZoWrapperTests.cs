/*
 * These tests check the managed wrappers that classes put around native blocks created by Module1.
 * Two wrappers are equal when they wrap the same native object. Ownership is shared and counted
 * through NativeObject.Blocks. A block with no object wraps to null. Optional* holders convert to
 * and from nullable values, and properties and event fields read back what was stored. Tests
 * create blocks with Module1.NewBlock or NewValueBlock and release them with ReleaseBlock once the
 * wrapper holds its own reference. The class is unsafe because AreSameListIterator takes pointers
 * to iterator structs.
 */
using FenleZo;
using NativeSdk;
using Xunit;

/// <summary>
/// The managed wrappers over native blocks, and the data and event classes' values.
/// </summary>
public unsafe class FenleZoWrapperTests
{
    [Fact]
    public void WrappersOverTheSameObjectAreEqual()
    {
        var block = Module1.NewBlock<StdBlock16_42>(new NativeObject());
        var other = Module1.NewBlock<StdBlock16_42>(new NativeObject());
        // payment and copy share one native object and compare equal; a wrapper over the other
        // block, with its own NativeObject, does not.
        var payment = new Payment(block);
        var copy = new Payment(payment);

        Assert.Equal(payment, copy);
        Assert.NotEqual(payment, new Payment(other));
        // The blocks are released after the wrappers are built; each wrapper keeps its own
        // reference to the object.
        Module1.ReleaseBlock(block);
        Module1.ReleaseBlock(other);

        // Iterators are compared by m_ptr: a copy of node matches it, while an iterator with a
        // different m_ptr does not.
        NativeListIterator node = new NativeListIterator { m_ptr = 0x1000 }, same = node, end = new NativeListIterator { m_ptr = 0x2000 };
        Assert.True(Module1.AreSameListIterator(&node, &same));
        Assert.False(Module1.AreSameListIterator(&node, &end));
    }

    [Fact]
    public void ReleasingOneWrapperKeepsTheObjectForTheOthers()
    {
        var obj = new NativeObject();
        var block = Module1.NewBlock<StdBlock16_42>(obj);
        var payment = new Payment(block);
        // Releasing the block right after wrapping leaves the object alive, because payment still
        // holds a reference.
        Module1.ReleaseBlock(block);
        var copy = new Payment(payment);
        // A value written through one wrapper is visible through the other, since both use the
        // same native object.
        payment.Invoice = "INV-1";
        payment.Dispose();
        // A second Dispose on the same wrapper does not release again; Blocks stays at 1, as
        // asserted below.
        payment.Dispose();

        Assert.Equal("INV-1", copy.Invoice);
        Assert.Equal(1, obj.Blocks);
        copy.Dispose();
        // Disposing the last wrapper brings the count to 0 and frees the object's GC handle.
        Assert.Equal(0, obj.Blocks);
        Assert.False(obj.Handle.IsAllocated);
    }

    [Fact]
    public void EmptyBlockWrapsToNull()
    {
        // A block made with a null object maps to null in WrapTransaction rather than to an empty
        // wrapper.
        var empty = Module1.NewBlock<StdBlock16_67>(null);
        Assert.Null(Module1.WrapTransaction(empty));
        Module1.ReleaseBlock(empty);
    }

    [Fact]
    public void OptionalFromNativeOptionalConvertsToNullable()
    {
        var present = Module1.NewValueBlock<AuthorizationResultNative>(AuthorizationResult.DECLINED);
        // A block over an empty NativeObject acts as an absent optional. op_Implicit is called by
        // name and writes its result through the ref argument.
        var absent = Module1.NewBlock<AuthorizationResultNative>(new NativeObject());
        OptionalAuthorizationResult withValue = null, withoutValue = null;
        OptionalAuthorizationResult.op_Implicit(ref withValue, present);
        OptionalAuthorizationResult.op_Implicit(ref withoutValue, absent);

        Assert.Equal(AuthorizationResult.DECLINED, (AuthorizationResult?)withValue);
        Assert.Null((AuthorizationResult?)withoutValue);

        // A null nullable gives an empty holder, for boxed enums and boxed structs alike.
        Assert.False(((OptionalContentType)(ContentType?)null).has_value());
        Assert.False(((OptionalHostTransaction)(HostTransaction?)null).has_value());
        // Copy-constructing from an empty holder gives another empty holder, which converts to
        // null.
        Assert.Null((ContentType?)new OptionalContentType(new OptionalContentType()));
    }

    [Fact]
    public void PaymentValuesReadBackAsSet()
    {
        var card = new CardInformation();
        card.CardPan = "4111";
        var payment = new Payment();
        payment.Invoice = "INV-7";
        payment.IsDuplicate = true;
        payment.TransactionType = TransactionType.PRE_AUTHORIZATION;
        payment.AlternativePaymentIds = new[] { "a", "b" };
        payment.RequestedCardPresentationMethods = new[] { PresentationMethod.CHIP, PresentationMethod.KEYED };
        payment.CardInformation = card;
        var optional = new Optionalbool();
        optional.set_value(false);
        // Setting false still marks the holder as having a value, so a stored false is distinct
        // from an absent value.
        payment.HasRestrictedItem = optional;

        Assert.Equal(("INV-7", true), (payment.Invoice, payment.IsDuplicate));
        Assert.Equal(TransactionType.PRE_AUTHORIZATION, (TransactionType?)payment.TransactionType);
        // A property that was never set reads back as null.
        Assert.Null((PaymentType?)payment.PaymentType);
        Assert.Equal(new[] { "a", "b" }, payment.AlternativePaymentIds);
        Assert.Equal(new[] { PresentationMethod.CHIP, PresentationMethod.KEYED }, payment.RequestedCardPresentationMethods);
        Assert.Equal("4111", payment.CardInformation.CardPan);
        Assert.True(payment.HasRestrictedItem.has_value());
        Assert.False(payment.HasRestrictedItem.get_value());
    }

    [Fact]
    public void EventReadsWhatTheNativeSideSet()
    {
        var transaction = new NativeObject();
        // The Values keys match the property names TransactionEvent reads. The nested NativeObject
        // comes back as a Transaction wrapper, and a missing Message reads as null.
        transaction.Values["InvoiceId"] = "INV-3";
        var native = new NativeObject();
        native.Values["Type"] = TransactionEvent.TRANSACTION_STARTED;
        native.Values["Status"] = 5;
        native.Values["Transaction"] = transaction;
        var block = Module1.NewBlock<StdBlock16_68>(native);
        var evt = new TransactionEvent(block);
        // The block is released before any field is read; the event keeps the object alive.
        Module1.ReleaseBlock(block);

        Assert.Equal((TransactionEvent.TRANSACTION_STARTED, 5), (evt.Type, evt.Status));
        Assert.Equal("INV-3", evt.Transaction.InvoiceId);
        Assert.Null(evt.Message);
    }

    [Fact]
    public void GeneratedResponseCarriesTheEventsIds()
    {
        var native = new NativeObject();
        native.Values["EventId"] = "E1";
        native.Values["SessionId"] = "S1";
        var block = Module1.NewBlock<StdBlock16_07>(native);
        var evt = new CommerceEvent(block);
        Module1.ReleaseBlock(block);

        // GenerateResponse copies EventId and SessionId into a new response. SetFailed marks only
        // that response as GENERAL_ERROR, and a later GenerateResponse still carries the event's
        // id.
        var response = evt.GenerateResponse();
        Assert.Equal(("E1", "S1"), (response.EventId, response.SessionId));
        response.SetFailed();
        Assert.Equal(StatusCode.GENERAL_ERROR, response.Status);
        Assert.Equal("E1", evt.GenerateResponse().EventId);
    }
}
