/*
 * Connects a native event adapter to managed code. A subclass implements one abstract Handle
 * method per event kind, plus HandleStatus. The constructor wraps a private forwarding method for
 * each kind in a delegate, then builds a native adapter and a holder around those delegates. When
 * a delegate is invoked with a pointer to a native block, its forwarding method wraps the block in
 * the matching managed type, or passes null when the block's first 64-bit word is zero, and then
 * calls the subclass handler. The holder pointer lives in adapter_, and both Dispose paths reach
 * DestroyAdapter.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace FenleZo {
public abstract partial class CommerceListener2 : IDisposable {
  /// <summary>
  /// Pointer to the holder built in the constructor. It stays null if the holder allocation
  /// returned null or if construction threw before the final assignment.
  /// </summary>
  internal unsafe NativeSdk.NativeAdapterHolder* adapter_;
  /// <summary>
  /// Each delegate field holds the single instance created in the constructor and passed to
  /// ConstructCommerceListener2Adapter. Storing them in fields keeps them referenced for as long as
  /// this listener is alive.
  /// </summary>
  private CommerceListener2AdapterHandleAmountAdjustedEventDelegate
      delegate_handle_amount_adjusted_event_;
  private CommerceListener2AdapterHandleBasketAdjustedEventDelegate
      delegate_handle_basket_adjusted_event_;
  private CommerceListener2AdapterHandleBasketEventDelegate
      delegate_handle_basket_event_;
  private CommerceListener2AdapterHandleCardInformationReceivedEventDelegate
      delegate_handle_card_information_received_event_;
  private CommerceListener2AdapterHandleCommerceEventDelegate
      delegate_handle_commerce_event_;
  private CommerceListener2AdapterHandleDeviceManagementEventDelegate
      delegate_handle_device_management_event_;
  private CommerceListener2AdapterHandleDeviceVitalsInformationEventDelegate
      delegate_handle_device_vitals_information_event_;
  private CommerceListener2AdapterHandleHostAuthorizationEventDelegate
      delegate_handle_host_authorization_event_;
  private CommerceListener2AdapterHandleHostFinalizeTransactionEventDelegate
      delegate_handle_host_finalize_transaction_event_;
  private CommerceListener2AdapterHandleLoyaltyReceivedEventDelegate
      delegate_handle_loyalty_received_event_;
  private CommerceListener2AdapterHandleNotificationEventDelegate
      delegate_handle_notification_event_;
  private CommerceListener2AdapterHandlePaymentCompletedEventDelegate
      delegate_handle_payment_completed_event_;
  private CommerceListener2AdapterHandlePinEventDelegate
      delegate_handle_pin_event_;
  private CommerceListener2AdapterHandlePrintEventDelegate
      delegate_handle_print_event_;
  private CommerceListener2AdapterHandleReceiptDeliveryMethodEventDelegate
      delegate_handle_receipt_delivery_method_event_;
  private CommerceListener2AdapterHandleReconciliationEventDelegate
      delegate_handle_reconciliation_event_;
  private CommerceListener2AdapterHandleReconciliationsListEventDelegate
      delegate_handle_reconciliations_list_event_;
  private CommerceListener2AdapterHandleScannerDataEventDelegate
      delegate_handle_scanner_data_event_;
  private CommerceListener2AdapterHandleScannerStateEventDelegate
      delegate_handle_scanner_state_event_;
  /// <summary>
  /// The status delegate follows the same pattern as the event delegates, but it forwards a Status
  /// instead of an event.
  /// </summary>
  private CommerceListener2AdapterHandleStatusDelegate
      delegate_handle_status_;
  private CommerceListener2AdapterHandleStoredValueCardEventDelegate
      delegate_handle_stored_value_card_event_;
  private CommerceListener2AdapterHandleTerminalConfigRequestEventDelegate
      delegate_handle_terminal_config_request_event_;
  private CommerceListener2AdapterHandleTransactionEventDelegate
      delegate_handle_transaction_event_;
  private CommerceListener2AdapterHandleTransactionQueryEventDelegate
      delegate_handle_transaction_query_event_;
  private CommerceListener2AdapterHandleUserInputEventDelegate
      delegate_handle_user_input_event_;
  /// <summary>
  /// Subclasses implement these callbacks. Each receives a managed wrapper over the native block,
  /// or null when the forwarding method found a zero first word.
  /// </summary>
  public abstract void HandleAmountAdjustedEvent(
      AmountAdjustedEvent @event);
  public abstract void HandleBasketAdjustedEvent(
      BasketAdjustedEvent @event);
  public abstract void HandleBasketEvent(BasketEvent @event);
  public abstract void HandleCardInformationReceivedEvent(
      CardInformationReceivedEvent @event);
  public abstract void HandleCommerceEvent(CommerceEvent @event);
  public abstract void HandleDeviceManagementEvent(
      DeviceManagementEvent @event);
  public abstract void HandleDeviceVitalsInformationEvent(
      DeviceVitalsInformationEvent @event);
  public abstract void HandleHostAuthorizationEvent(
      HostAuthorizationEvent @event);
  public abstract void HandleHostFinalizeTransactionEvent(
      HostFinalizeTransactionEvent @event);
  public abstract void HandleLoyaltyReceivedEvent(
      LoyaltyReceivedEvent @event);
  public abstract void HandleNotificationEvent(NotificationEvent @event);
  public abstract void HandlePaymentCompletedEvent(
      PaymentCompletedEvent @event);
  public abstract void HandlePinEvent(PinEvent @event);
  public abstract void HandlePrintEvent(PrintEvent @event);
  public abstract void HandleReceiptDeliveryMethodEvent(
      ReceiptDeliveryMethodEvent @event);
  public abstract void HandleReconciliationEvent(
      ReconciliationEvent @event);
  public abstract void HandleReconciliationsListEvent(
      ReconciliationsListEvent @event);
  public abstract void HandleScannerDataEvent(ScannerDataEvent @event);
  public abstract void HandleScannerStateEvent(ScannerStateEvent @event);
  /// <summary>
  /// HandleStatus is dispatched the same way as the events: handleStatus calls it with a Status
  /// wrapper or null.
  /// </summary>
  public abstract void HandleStatus(Status status);
  public abstract void HandleStoredValueCardEvent(
      StoredValueCardEvent @event);
  /// <summary>
  /// This callback is reached through the terminal-config delegate and
  /// handleTerminalConfigRequestEvent, and it receives a ConfigurationRequestEvent.
  /// </summary>
  public abstract void HandleTerminalConfigRequestEvent(
      ConfigurationRequestEvent @event);
  public abstract void HandleTransactionEvent(TransactionEvent @event);
  public abstract void HandleTransactionQueryEvent(
      TransactionQueryEvent @event);
  public abstract void HandleUserInputEvent(UserInputEvent @event);
  /// <summary>
  /// Builds the bridge in three stages: it creates one delegate per callback, constructs the
  /// adapter from those delegates, then constructs the holder around the adapter and stores it in
  /// adapter_.
  /// </summary>
  public unsafe CommerceListener2() {
    // All 25 delegates must exist before the adapter is constructed, because every one of them is
    // an argument to ConstructCommerceListener2Adapter.
    delegate_handle_amount_adjusted_event_ =
        new CommerceListener2AdapterHandleAmountAdjustedEventDelegate(
            handleAmountAdjustedEvent);
    delegate_handle_basket_adjusted_event_ =
        new CommerceListener2AdapterHandleBasketAdjustedEventDelegate(
            handleBasketAdjustedEvent);
    delegate_handle_basket_event_ =
        new CommerceListener2AdapterHandleBasketEventDelegate(
            handleBasketEvent);
    delegate_handle_card_information_received_event_ =
        new CommerceListener2AdapterHandleCardInformationReceivedEventDelegate(
            handleCardInformationReceivedEvent);
    delegate_handle_commerce_event_ =
        new CommerceListener2AdapterHandleCommerceEventDelegate(
            handleCommerceEvent);
    delegate_handle_device_management_event_ =
        new CommerceListener2AdapterHandleDeviceManagementEventDelegate(
            handleDeviceManagementEvent);
    delegate_handle_device_vitals_information_event_ =
        new CommerceListener2AdapterHandleDeviceVitalsInformationEventDelegate(
            handleDeviceVitalsInformationEvent);
    delegate_handle_host_authorization_event_ =
        new CommerceListener2AdapterHandleHostAuthorizationEventDelegate(
            handleHostAuthorizationEvent);
    delegate_handle_host_finalize_transaction_event_ =
        new CommerceListener2AdapterHandleHostFinalizeTransactionEventDelegate(
            handleHostFinalizeTransactionEvent);
    delegate_handle_loyalty_received_event_ =
        new CommerceListener2AdapterHandleLoyaltyReceivedEventDelegate(
            handleLoyaltyReceivedEvent);
    delegate_handle_notification_event_ =
        new CommerceListener2AdapterHandleNotificationEventDelegate(
            handleNotificationEvent);
    delegate_handle_payment_completed_event_ =
        new CommerceListener2AdapterHandlePaymentCompletedEventDelegate(
            handlePaymentCompletedEvent);
    delegate_handle_pin_event_ =
        new CommerceListener2AdapterHandlePinEventDelegate(
            handlePinEvent);
    delegate_handle_print_event_ =
        new CommerceListener2AdapterHandlePrintEventDelegate(
            handlePrintEvent);
    delegate_handle_receipt_delivery_method_event_ =
        new CommerceListener2AdapterHandleReceiptDeliveryMethodEventDelegate(
            handleReceiptDeliveryMethodEvent);
    delegate_handle_reconciliation_event_ =
        new CommerceListener2AdapterHandleReconciliationEventDelegate(
            handleReconciliationEvent);
    delegate_handle_reconciliations_list_event_ =
        new CommerceListener2AdapterHandleReconciliationsListEventDelegate(
            handleReconciliationsListEvent);
    delegate_handle_scanner_data_event_ =
        new CommerceListener2AdapterHandleScannerDataEventDelegate(
            handleScannerDataEvent);
    delegate_handle_scanner_state_event_ =
        new CommerceListener2AdapterHandleScannerStateEventDelegate(
            handleScannerStateEvent);
    delegate_handle_status_ =
        new CommerceListener2AdapterHandleStatusDelegate(handleStatus);
    delegate_handle_stored_value_card_event_ =
        new CommerceListener2AdapterHandleStoredValueCardEventDelegate(
            handleStoredValueCardEvent);
    delegate_handle_terminal_config_request_event_ =
        new CommerceListener2AdapterHandleTerminalConfigRequestEventDelegate(
            handleTerminalConfigRequestEvent);
    delegate_handle_transaction_event_ =
        new CommerceListener2AdapterHandleTransactionEventDelegate(
            handleTransactionEvent);
    delegate_handle_transaction_query_event_ =
        new CommerceListener2AdapterHandleTransactionQueryEventDelegate(
            handleTransactionQueryEvent);
    delegate_handle_user_input_event_ =
        new CommerceListener2AdapterHandleUserInputEventDelegate(
            handleUserInputEvent);
    // The holder block is requested with size 16, and the same size is passed to @delete if
    // construction fails.
    NativeSdk.NativeAdapterHolder* new_holder =
        (NativeSdk.NativeAdapterHolder*)Module1.AllocateObject(16);
    // holder_success becomes true only after the whole outer try body completes. The outer finally
    // therefore frees the holder block only when an exception escaped.
    bool holder_success = false;
    NativeSdk.NativeAdapterHolder* holder_result;
    try {
      // If the holder allocation returned null, both constructions are skipped and adapter_ ends
      // up null.
      if (new_holder != null) {
        // The adapter block is requested with size 208, which matches the size passed to @delete
        // in the inner finally.
        CommerceListener2Adapter* new_adapter =
            (CommerceListener2Adapter*)Module1.AllocateObject(208);
        bool adapter_success = false;
        CommerceListener2Adapter* adapter_result;
        try {
          if (new_adapter != null) {
            // Constructs the adapter in place in new_adapter from every delegate, in parameter
            // order. The return value, not new_adapter itself, becomes adapter_result.
            adapter_result = Module1.ConstructCommerceListener2Adapter(
                new_adapter, delegate_handle_amount_adjusted_event_,
                delegate_handle_basket_adjusted_event_,
                delegate_handle_basket_event_,
                delegate_handle_card_information_received_event_,
                delegate_handle_commerce_event_,
                delegate_handle_device_management_event_,
                delegate_handle_device_vitals_information_event_,
                delegate_handle_host_authorization_event_,
                delegate_handle_host_finalize_transaction_event_,
                delegate_handle_loyalty_received_event_,
                delegate_handle_notification_event_,
                delegate_handle_payment_completed_event_,
                delegate_handle_pin_event_, delegate_handle_print_event_,
                delegate_handle_receipt_delivery_method_event_,
                delegate_handle_reconciliation_event_,
                delegate_handle_reconciliations_list_event_,
                delegate_handle_scanner_data_event_,
                delegate_handle_scanner_state_event_,
                delegate_handle_status_,
                delegate_handle_stored_value_card_event_,
                delegate_handle_terminal_config_request_event_,
                delegate_handle_transaction_event_,
                delegate_handle_transaction_query_event_,
                delegate_handle_user_input_event_);
          } else {
            // A null adapter block gives a null adapter_result, which is still passed on to
            // ConstructAdapterHolder.
            adapter_result = null;
          }
          // This line runs only if the adapter construction did not throw, so the inner finally
          // leaves the block alone.
          adapter_success = true;
        } finally {
          if (!adapter_success) {
            // Frees the raw adapter block when ConstructCommerceListener2Adapter threw. The
            // exception then continues through the outer finally, which also frees the holder
            // block.
            Module1.@delete((void*)new_adapter, 208);
          }
        }
        // Once adapter_success is true, the inner finally no longer frees the adapter block. An
        // exception here therefore reaches only the outer finally, which frees the holder block of
        // size 16.
        holder_result =
            Module1.ConstructAdapterHolder(new_holder, adapter_result);
      } else {
        holder_result = null;
      }
      holder_success = true;
    } finally {
      if (!holder_success) {
        Module1.@delete((void*)new_holder, 16);
      }
    }
    // Assigned only when both try blocks completed; if an exception propagated, adapter_ keeps its
    // default null.
    adapter_ = holder_result;
    // Keeps the listener reachable until construction has finished, after the native pointers are
    // stored.
    GC.KeepAlive(this);
  }
  /// <summary>
  /// Forwarding target for the amount-adjusted delegate. It reads the block's first 64-bit word: if
  /// that word is 0, HandleAmountAdjustedEvent receives null; any other value wraps the pointer in
  /// a new AmountAdjustedEvent.
  /// </summary>
  internal unsafe void handleAmountAdjustedEvent(
      NativeSdk.NativeAmountAdjustedEvent* nativeEvent) {
    AmountAdjustedEvent managedEvent =
        (*((long*)nativeEvent) == 0 ? null : new AmountAdjustedEvent(nativeEvent));
    HandleAmountAdjustedEvent(managedEvent);
    // Keeps the listener reachable until the subclass handler has returned, so it cannot be
    // collected in the middle of a callback.
    GC.KeepAlive(this);
  }
  /// <summary>
  /// Same zero-word test as above, applied to the basket-adjusted block before
  /// HandleBasketAdjustedEvent is called.
  /// </summary>
  internal unsafe void handleBasketAdjustedEvent(
      NativeSdk.NativeBasketAdjustedEvent* nativeEvent) {
    BasketAdjustedEvent managedEvent =
        (*((long*)nativeEvent) == 0 ? null : new BasketAdjustedEvent(nativeEvent));
    HandleBasketAdjustedEvent(managedEvent);
    GC.KeepAlive(this);
  }
  /// <summary>
  /// Wraps the basket block, or passes null when its first word is zero.
  /// </summary>
  internal unsafe void handleBasketEvent(NativeSdk.StdBlock16_01* nativeEvent) {
    BasketEvent managedEvent =
        (*((long*)nativeEvent) == 0 ? null : new BasketEvent(nativeEvent));
    HandleBasketEvent(managedEvent);
    GC.KeepAlive(this);
  }
  /// <summary>
  /// The explicit null cast changes nothing: a zero first word still yields null, and any other
  /// value yields a new CardInformationReceivedEvent.
  /// </summary>
  internal unsafe void handleCardInformationReceivedEvent(
      NativeSdk.StdBlock16_06* nativeEvent) {
    CardInformationReceivedEvent managedEvent =
        (*((long*)nativeEvent) == 0
             ? ((CardInformationReceivedEvent)null)
             : new CardInformationReceivedEvent(nativeEvent));
    HandleCardInformationReceivedEvent(managedEvent);
    GC.KeepAlive(this);
  }
  /// <summary>
  /// Commerce events are forwarded with the same null-or-wrap decision.
  /// </summary>
  internal unsafe void handleCommerceEvent(NativeSdk.StdBlock16_07* nativeEvent) {
    CommerceEvent managedEvent =
        (*((long*)nativeEvent) == 0 ? null : new CommerceEvent(nativeEvent));
    HandleCommerceEvent(managedEvent);
    GC.KeepAlive(this);
  }
  /// <summary>
  /// A device-management block whose first word is zero reaches HandleDeviceManagementEvent as
  /// null.
  /// </summary>
  internal unsafe void handleDeviceManagementEvent(NativeSdk.StdBlock16_15* nativeEvent) {
    DeviceManagementEvent managedEvent =
        (*((long*)nativeEvent) == 0 ? null : new DeviceManagementEvent(nativeEvent));
    HandleDeviceManagementEvent(managedEvent);
    GC.KeepAlive(this);
  }
  /// <summary>
  /// Device-vitals blocks are wrapped only when their first word is nonzero.
  /// </summary>
  internal unsafe void handleDeviceVitalsInformationEvent(NativeSdk.StdBlock16_18* nativeEvent) {
    DeviceVitalsInformationEvent managedEvent =
        (*((long*)nativeEvent) == 0 ? null : new DeviceVitalsInformationEvent(nativeEvent));
    HandleDeviceVitalsInformationEvent(managedEvent);
    GC.KeepAlive(this);
  }
  /// <summary>
  /// Host-authorization blocks follow the same rule; the subclass handler must accept null.
  /// </summary>
  internal unsafe void handleHostAuthorizationEvent(NativeSdk.StdBlock16_23* nativeEvent) {
    HostAuthorizationEvent managedEvent =
        (*((long*)nativeEvent) == 0 ? null : new HostAuthorizationEvent(nativeEvent));
    HandleHostAuthorizationEvent(managedEvent);
    GC.KeepAlive(this);
  }
  /// <summary>
  /// Host-finalize blocks are converted to HostFinalizeTransactionEvent, or to null.
  /// </summary>
  internal unsafe void handleHostFinalizeTransactionEvent(NativeSdk.StdBlock16_24* nativeEvent) {
    HostFinalizeTransactionEvent managedEvent =
        (*((long*)nativeEvent) == 0 ? null : new HostFinalizeTransactionEvent(nativeEvent));
    HandleHostFinalizeTransactionEvent(managedEvent);
    GC.KeepAlive(this);
  }
  /// <summary>
  /// Loyalty blocks: a zero first word means null, and anything else becomes a new wrapper.
  /// </summary>
  internal unsafe void handleLoyaltyReceivedEvent(NativeSdk.StdBlock16_32* nativeEvent) {
    LoyaltyReceivedEvent managedEvent =
        (*((long*)nativeEvent) == 0 ? null : new LoyaltyReceivedEvent(nativeEvent));
    HandleLoyaltyReceivedEvent(managedEvent);
    GC.KeepAlive(this);
  }
  /// <summary>
  /// Notification blocks are forwarded the same way to HandleNotificationEvent.
  /// </summary>
  internal unsafe void handleNotificationEvent(NativeSdk.StdBlock16_39* nativeEvent) {
    NotificationEvent managedEvent =
        (*((long*)nativeEvent) == 0 ? null : new NotificationEvent(nativeEvent));
    HandleNotificationEvent(managedEvent);
    GC.KeepAlive(this);
  }
  /// <summary>
  /// Payment-completed blocks follow the same pattern; the managed wrapper receives the native
  /// pointer itself.
  /// </summary>
  internal unsafe void handlePaymentCompletedEvent(NativeSdk.StdBlock16_43* nativeEvent) {
    PaymentCompletedEvent managedEvent =
        (*((long*)nativeEvent) == 0 ? null : new PaymentCompletedEvent(nativeEvent));
    HandlePaymentCompletedEvent(managedEvent);
    GC.KeepAlive(this);
  }
  /// <summary>
  /// PIN blocks go through the same zero-word check before HandlePinEvent is called.
  /// </summary>
  internal unsafe void handlePinEvent(NativeSdk.StdBlock16_45* nativeEvent) {
    PinEvent managedEvent =
        (*((long*)nativeEvent) == 0 ? null : new PinEvent(nativeEvent));
    HandlePinEvent(managedEvent);
    GC.KeepAlive(this);
  }
  /// <summary>
  /// Print blocks become a PrintEvent, or null when the first word is zero.
  /// </summary>
  internal unsafe void handlePrintEvent(NativeSdk.StdBlock16_49* nativeEvent) {
    PrintEvent managedEvent =
        (*((long*)nativeEvent) == 0 ? null : new PrintEvent(nativeEvent));
    HandlePrintEvent(managedEvent);
    GC.KeepAlive(this);
  }
  /// <summary>
  /// Receipt-delivery blocks are wrapped or passed as null before the subclass sees them.
  /// </summary>
  internal unsafe void handleReceiptDeliveryMethodEvent(NativeSdk.StdBlock16_52* nativeEvent) {
    ReceiptDeliveryMethodEvent managedEvent =
        (*((long*)nativeEvent) == 0 ? null : new ReceiptDeliveryMethodEvent(nativeEvent));
    HandleReceiptDeliveryMethodEvent(managedEvent);
    GC.KeepAlive(this);
  }
  /// <summary>
  /// Reconciliation blocks use the same first-word test.
  /// </summary>
  internal unsafe void handleReconciliationEvent(NativeSdk.StdBlock16_54* nativeEvent) {
    ReconciliationEvent managedEvent =
        (*((long*)nativeEvent) == 0 ? null : new ReconciliationEvent(nativeEvent));
    HandleReconciliationEvent(managedEvent);
    GC.KeepAlive(this);
  }
  /// <summary>
  /// The list variant uses an explicit cast on the null branch; the result is the same as in the
  /// other forwarding methods.
  /// </summary>
  internal unsafe void handleReconciliationsListEvent(NativeSdk.StdBlock16_56* nativeEvent) {
    ReconciliationsListEvent managedEvent =
        (*((long*)nativeEvent) == 0
             ? ((ReconciliationsListEvent)null)
             : new ReconciliationsListEvent(nativeEvent));
    HandleReconciliationsListEvent(managedEvent);
    GC.KeepAlive(this);
  }
  /// <summary>
  /// Scanner data blocks are forwarded with the same null-or-wrap choice.
  /// </summary>
  internal unsafe void handleScannerDataEvent(NativeSdk.StdBlock16_61* nativeEvent) {
    ScannerDataEvent managedEvent =
        (*((long*)nativeEvent) == 0 ? null : new ScannerDataEvent(nativeEvent));
    HandleScannerDataEvent(managedEvent);
    GC.KeepAlive(this);
  }
  /// <summary>
  /// Scanner state blocks follow the pattern; a zero first word gives null.
  /// </summary>
  internal unsafe void handleScannerStateEvent(NativeSdk.StdBlock16_63* nativeEvent) {
    ScannerStateEvent managedEvent =
        (*((long*)nativeEvent) == 0 ? null : new ScannerStateEvent(nativeEvent));
    HandleScannerStateEvent(managedEvent);
    GC.KeepAlive(this);
  }
  /// <summary>
  /// Status forwarding uses the same test on _cxx_status. For example, a nonzero first word
  /// produces a Status that wraps _cxx_status and is passed to HandleStatus.
  /// </summary>
  internal unsafe void handleStatus(NativeSdk.StdBlock16_64* _cxx_status) {
    Status __cxx_pinvoke_anonymous__status =
        (*((long*)_cxx_status) == 0 ? null : new Status(_cxx_status));
    HandleStatus(__cxx_pinvoke_anonymous__status);
    GC.KeepAlive(this);
  }
  /// <summary>
  /// Stored-value-card blocks become StoredValueCardEvent, or null.
  /// </summary>
  internal unsafe void handleStoredValueCardEvent(NativeSdk.StdBlock16_65* nativeEvent) {
    StoredValueCardEvent managedEvent =
        (*((long*)nativeEvent) == 0 ? null : new StoredValueCardEvent(nativeEvent));
    HandleStoredValueCardEvent(managedEvent);
    GC.KeepAlive(this);
  }
  /// <summary>
  /// Wires the terminal-config delegate to HandleTerminalConfigRequestEvent, wrapping the block in
  /// a ConfigurationRequestEvent when its first word is nonzero.
  /// </summary>
  internal unsafe void handleTerminalConfigRequestEvent(NativeSdk.StdBlock16_11* nativeEvent) {
    ConfigurationRequestEvent managedEvent =
        (*((long*)nativeEvent) == 0
             ? ((ConfigurationRequestEvent)null)
             : new ConfigurationRequestEvent(nativeEvent));
    HandleTerminalConfigRequestEvent(managedEvent);
    GC.KeepAlive(this);
  }
  /// <summary>
  /// Transaction blocks are forwarded after the zero-word check.
  /// </summary>
  internal unsafe void handleTransactionEvent(NativeSdk.StdBlock16_68* nativeEvent) {
    TransactionEvent managedEvent =
        (*((long*)nativeEvent) == 0 ? null : new TransactionEvent(nativeEvent));
    HandleTransactionEvent(managedEvent);
    GC.KeepAlive(this);
  }
  /// <summary>
  /// Transaction-query blocks follow the same pattern.
  /// </summary>
  internal unsafe void handleTransactionQueryEvent(NativeSdk.StdBlock16_72* nativeEvent) {
    TransactionQueryEvent managedEvent =
        (*((long*)nativeEvent) == 0 ? null : new TransactionQueryEvent(nativeEvent));
    HandleTransactionQueryEvent(managedEvent);
    GC.KeepAlive(this);
  }
  /// <summary>
  /// User-input blocks are the last kind in the set; they are wrapped or passed as null like all
  /// the others.
  /// </summary>
  internal unsafe void handleUserInputEvent(NativeSdk.StdBlock16_74* nativeEvent) {
    UserInputEvent managedEvent =
        (*((long*)nativeEvent) == 0 ? null : new UserInputEvent(nativeEvent));
    HandleUserInputEvent(managedEvent);
    // As in every forwarding method, the listener stays reachable until the handler has returned.
    GC.KeepAlive(this);
  }
  /// <summary>
  /// Both branches call DestroyAdapter, so the teardown is the same whether disposing is true or
  /// false. The U1 marshaling represents the bool as a single byte.
  /// </summary>
  [HandleProcessCorruptedStateExceptions()]
  protected virtual void Dispose(
      [MarshalAs(UnmanagedType.U1)]
      bool disposing) {
    if (disposing) {
      DestroyAdapter();
    } else {
      DestroyAdapter();
    }
  }
  /// <summary>
  /// Runs the teardown with disposing true, then GC.SuppressFinalize tells the runtime not to call
  /// a finalizer for this object afterwards.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }
}
}
