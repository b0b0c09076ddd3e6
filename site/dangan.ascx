<%-- marker: precompiled as in bin/*.compiled --%>
